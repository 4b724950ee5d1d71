/*
 * Row type for token_table entries; initial_time and processing_time are strings, so no date
 * parsing happens on read.
 */
namespace BelveNia.Dapper
{
    public class token_table
    {
        public int id { get; set; }
        public string fullname { get; set; }
        public string email { get; set; }
        public string token_type { get; set; }
        public string initial_time { get; set; }
        public string processing_time { get; set; }
    }
}
