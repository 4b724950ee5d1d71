/*
 * Row type for a job_locations entry: city, state, category and an integer id.
 */
namespace BelveNia.Dapper
{
    public class job_locations
    {
        public string city { get; set; }
        public string state { get; set; }
        public string category { get; set; }

        public int id { get; set; }
    }
}
