/*
 * Maps Enquiry_Table onto enquiry_table, with each property going to the column of the same name.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class EnquiryMapper : ClassMapper<Enquiry_Table>
    {
        public EnquiryMapper()
        {
            Table("enquiry_table");
            // Assigned key: the caller sets name before insert, and key-based get, update and
            // delete match rows by name.
            Map(f => f.name).Column("name").Key(KeyType.Assigned);
            Map(f => f.email).Column("email");
            Map(f => f.phone_no).Column("phone_no");
            Map(f => f.message).Column("message");
        }
    }
}
