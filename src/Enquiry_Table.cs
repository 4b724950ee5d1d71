/*
 * Row type for enquiry_table; phone_no is a nullable double, so an enquiry may have no number.
 */
namespace BelveNia.Dapper
{
    public class Enquiry_Table
    {
        public string name { get; set; }
        public string email { get; set; }
        public double? phone_no { get; set; }
        public string message { get; set; }
    }
}
