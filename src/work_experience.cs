/*
 * Row type for one work_experience entry linked by user_id; dates and contact are nullable, so an
 * entry can omit its date range or contact number.
 */
using System;

namespace BelveNia.Dapper
{
    public class work_experience
    {
        public int id { get; set; }
        public string company_name { get; set; }
        public string disignation { get; set; }
        public DateTime? from_date { get; set; }
        public DateTime? to_date { get; set; }
        public string team { get; set; }
        public string description { get; set; }
        public string reporting_to { get; set; }
        public decimal? contact { get; set; }
        public int user_id { get; set; }
    }
}
