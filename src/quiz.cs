/*
 * Row type for one quiz question: its quiz_name, the question text, four choice strings, the
 * answer string and an id.
 */
namespace BelveNia.Dapper
{
    public class quiz
    {
        public string quiz_name { get; set; }
        public string question { get; set; }
        public string choice1 { get; set; }
        public string choice2 { get; set; }
        public string choice3 { get; set; }
        public string choice4 { get; set; }
        public string answer { get; set; }
        public int id { get; set; }
    }
}
