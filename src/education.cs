/*
 * Row type for one education entry, tied to a user through user_id; pass_year and score are
 * nullable decimals, so either can be absent.
 */
namespace BelveNia.Dapper
{
    public class education
    {
        public int id { get; set; }
        public string qualification { get; set; }
        public string course { get; set; }
        public string university { get; set; }
        public decimal? pass_year { get; set; }
        public decimal? score { get; set; }
        public int user_id { get; set; }
    }
}
