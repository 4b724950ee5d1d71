/*
 * Pure data with no logic; value-type fields marked ? may be null, while id and login_counter
 * always carry a number.
 */
using System;

namespace BelveNia.Dapper
{
    /// <summary>
    /// Candidate profile mapped to personal_data by RegisterPMapper.
    /// </summary>
    public class registerP
    {
        public int id { get; set; }
        public string fullname { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Stored as a number, so a phone value keeps only its digits, with no leading zeros or
        /// formatting.
        /// </summary>
        public decimal? phone { get; set; }
        public string password { get; set; }
        public string address { get; set; }
        public string gender { get; set; }
        public DateTime? dob { get; set; }
        public string work_id { get; set; }
        public string education_id { get; set; }
        public string certificate_id { get; set; }
        public string referred_by { get; set; }
        public decimal? alternate_no { get; set; }
        public decimal? whatsapp_no { get; set; }
        /// <summary>
        /// System.Array fixes no element type or rank, so code reading job_a, job_b, job_c, domain
        /// or skill must cast to the expected array type.
        /// </summary>
        public Array job_a { get; set; }
        public Array job_b { get; set; }
        public Array job_c { get; set; }
        public Array domain { get; set; }
        public Array skill { get; set; }
        public string profile_pic { get; set; }
        public decimal login_counter { get; set; }
        public string status { get; set; }
        public string reset_pswd_token { get; set; }
        public string session_token { get; set; }
    }
}
