/*
 * Maps digitalmarketing onto the digitalmarketing table, with property names doubling as column
 * names, in the same layout as the first ten mappings of cyber_basicMapper.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class digitalmarketingMapper : ClassMapper<digitalmarketing>
    {
        public digitalmarketingMapper()
        {
            Table("digitalmarketing");
            // id and email together form the assigned composite key, so key-based update and
            // delete need both set.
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
            
        }
    }
}
