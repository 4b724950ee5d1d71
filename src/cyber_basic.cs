/*
 * Row type for the cyber_basic table, combining contact and college details with count1, score1,
 * the two token strings and done_on.
 */
namespace BelveNia.Dapper
{
    public class cyber_basic
    {
        public string name { get; set; }
        public string email { get; set; }
        public decimal phone { get; set; }
        public string collegename { get; set; }
        public decimal passing_year { get; set; }
        public string department { get; set; }
        public int id { get; set; }
        /// <summary>
        /// registered and approved are decimals rather than booleans, and default to 0 on a new
        /// instance.
        /// </summary>
        public decimal registered { get; set; }
        public decimal approved { get; set; }
        public int user_id { get; set; }
        public string generated_token { get; set; }
        public string token { get; set; }
        public int count1 { get; set; }
        public string score1 { get; set; }
        public string done_on { get; set; }
    }
}
