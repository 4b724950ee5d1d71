/*
 * Maps work_experience onto the work_experience table, with each property going to the column of
 * the same name.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class workMapper : ClassMapper<work_experience>
    {
        public workMapper()
        {
            Table("work_experience");
            // id is the only key and is assigned by the caller; user_id is an ordinary column, so
            // key-based operations do not look at it.
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.company_name).Column("company_name");
            Map(f => f.disignation).Column("disignation");
            Map(f => f.from_date).Column("from_date");
            Map(f => f.to_date).Column("to_date");
            Map(f => f.team).Column("team");
            Map(f => f.description).Column("description");
            Map(f => f.reporting_to).Column("reporting_to");
            Map(f => f.contact).Column("contact");
            Map(f => f.user_id).Column("user_id");
        }
    }
}
