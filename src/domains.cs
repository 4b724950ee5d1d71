/*
 * Row type for a domains entry: one domain string and its integer id.
 */
namespace BelveNia.Dapper
{
    public class domains
    {
        public string domain { get; set; }

        public int id { get; set; }
    }
}
