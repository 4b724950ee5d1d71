/*
 * Maps admin_table onto admin_table with id as a caller-assigned key; username and pass keep their
 * property names as column names.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class adminMapper : ClassMapper<admin_table>
    {
        public adminMapper()
        {
            Table("admin_table");
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.username).Column("username");
            Map(f => f.pass).Column("pass");
        }
    }
}
