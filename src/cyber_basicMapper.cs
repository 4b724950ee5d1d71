/*
 * Maps cyber_basic onto the cyber_basic table, with every property going to the column of the same
 * name. Both id and email are marked as assigned keys, so DapperExtensions treats the pair as a
 * composite key.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class cyber_basicMapper : ClassMapper<cyber_basic>
    {
        public cyber_basicMapper()
        {
            Table("cyber_basic");
            // Because id is assigned, the caller must set it before insert; if left unset, it goes
            // in as 0.
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.name).Column("name");
            Map(f => f.email).Column("email").Key(KeyType.Assigned);
            Map(f => f.phone).Column("phone");
            Map(f => f.collegename).Column("collegename");
            Map(f => f.passing_year).Column("passing_year");
            Map(f => f.department).Column("department");
            Map(f => f.registered).Column("registered");
            Map(f => f.approved).Column("approved");
            Map(f => f.user_id).Column("user_id");
            Map(f => f.generated_token).Column("generated_token");
            Map(f => f.token).Column("token");
            Map(f => f.count1).Column("count1");
            Map(f => f.score1).Column("score1");
            Map(f => f.done_on).Column("done_on");
        }
    }
}
