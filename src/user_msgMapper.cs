/*
 * Maps user_msg onto chat_table, not a table named after the class, with id as the caller-assigned
 * key and the rest in same-named columns.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class user_msgMapper : ClassMapper<user_msg>
    {
        public user_msgMapper()
        {
            Table("chat_table");
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.msg_from).Column("msg_from");
            Map(f => f.msg_to).Column("msg_to");
            Map(f => f.message).Column("message");
            Map(f => f.msg_time).Column("msg_time");
            Map(f => f.seen).Column("seen");
            
        }
    }
}
