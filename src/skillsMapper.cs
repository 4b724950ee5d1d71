using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    /// <summary>
    /// Maps skills onto the skills table, with id as the caller-assigned key and skill as a plain
    /// column.
    /// </summary>
    class skillsMapper : ClassMapper<skills>
    {
        public skillsMapper()
        {
            Table("skills");
            Map(f => f.skill).Column("skill");
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
        }
    }
}
