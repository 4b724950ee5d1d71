/*
 * Maps education onto the education table, with same-named columns throughout and id as the only
 * assigned key.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class educationMapper : ClassMapper<education>
    {
        public educationMapper()
        {
            Table("education");
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.qualification).Column("qualification");
            Map(f => f.course).Column("course");
            Map(f => f.university).Column("university");
            Map(f => f.pass_year).Column("pass_year");
            Map(f => f.score).Column("score");
            // user_id is a plain column, not part of the key, so key-based operations ignore it.
            Map(f => f.user_id).Column("user_id");
        }
    }
}
