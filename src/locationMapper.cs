/*
 * Maps job_locations onto the job_locations table, with id as the caller-assigned key and the
 * other three properties as same-named columns.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class locationMapper : ClassMapper<job_locations>
    {
        public locationMapper()
        {
            Table("job_locations");
            Map(f => f.city).Column("city");
            Map(f => f.state).Column("state");
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.category).Column("category");
            
        }
    }
}
