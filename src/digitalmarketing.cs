/*
 * Row type for the digitalmarketing table. Its ten properties match the first ten of cyber_basic
 * in name and type, but it is a separate class with its own mapper.
 */
namespace BelveNia.Dapper
{
    public class digitalmarketing
    {
        public string name { get; set; }
        public string email { get; set; }
        public decimal phone { get; set; }
        public string collegename { get; set; }
        public decimal passing_year { get; set; }
        public string department { get; set; }
        public int id { get; set; }
        public decimal registered { get; set; }
        public decimal approved { get; set; }
        public int user_id { get; set; }
    }
}
