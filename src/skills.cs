/*
 * Row type for a skills entry: one skill string and its integer id.
 */
namespace BelveNia.Dapper
{
    public class skills
    {
        public string skill { get; set; }

        public int id { get; set; }
    }
}
