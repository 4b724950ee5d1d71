/*
 * Maps domains onto the domains table, with id as the caller-assigned key and domain as a plain
 * column.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class domainsMapper : ClassMapper<domains>
    {
        public domainsMapper()
        {
            Table("domains");
            Map(f => f.domain).Column("domain");
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
        }
    }
}
