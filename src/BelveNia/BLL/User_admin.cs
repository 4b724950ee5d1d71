/*
 * Plain data holder for a user record in which every field, including id and dob, is a string, so
 * nothing here parses or checks values.
 */
namespace BelveNia.BLL
{
   public class User_admin
    {
        public string name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string address { get; set; }
        public string gender { get; set; }
        public string dob { get; set; }
        public string college_name { get; set; }
        public string referred_by { get; set; }
        public string id { get; set; }
    }
}
