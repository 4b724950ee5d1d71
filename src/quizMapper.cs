/*
 * Maps quiz onto the quiz table, with every property going to the column of the same name.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class quizMapper : ClassMapper<quiz>
    {
        public quizMapper()
        {
            Table("quiz");
            // The only key, and it is assigned, so each question's id comes from the caller.
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.quiz_name).Column("quiz_name");
            Map(f => f.question).Column("question");
            Map(f => f.choice1).Column("choice1");
            Map(f => f.choice2).Column("choice2");
            Map(f => f.choice3).Column("choice3");
            Map(f => f.choice4).Column("choice4");
            Map(f => f.answer).Column("answer");
        }
    }
}
