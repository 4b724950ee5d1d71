/*
 * Row type for admin_table: a username, a pass string and an integer id.
 */
namespace BelveNia.Dapper
{
    public class admin_table
    {
        public string username { get; set; }
        public string pass { get; set; }
        public int id { get; set; }
    }
}
