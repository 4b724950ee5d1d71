/*
 * Maps token_table objects onto the token_table table, each property to its same-named column,
 * with id as the only key.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class TokenMapper : ClassMapper<token_table>
    {
        public TokenMapper()
        {
            Table("token_table");
            // Assigned rather than generated, so an id left unset is inserted as 0.
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.fullname).Column("fullname");
            Map(f => f.email).Column("email");
            Map(f => f.token_type).Column("token_type");
            Map(f => f.initial_time).Column("initial_time");
            Map(f => f.processing_time).Column("processing_time");
        }
    }
}
