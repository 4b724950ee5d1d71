/*
 * Maps every registerP property onto the personal_data table for DapperExtensions. Only fullname
 * is renamed, to the name column, and the rest keep their property names. Three properties are
 * marked as assigned keys, so inserts take their values from the object and key-based operations
 * match on all three together.
 */
using DapperExtensions.Mapper;

namespace BelveNia.Dapper
{
    class RegisterPMapper : ClassMapper<registerP>
    {
        public RegisterPMapper()
        {
            Table("personal_data");
            // id, email and phone are all assigned keys, and none is generated by the database. An
            // update or delete by key needs each of them set to the row's current values.
            Map(f => f.id).Column("id").Key(KeyType.Assigned);
            Map(f => f.fullname).Column("name");
            Map(f => f.email).Column("email").Key(KeyType.Assigned);
            Map(f => f.phone).Column("phone").Key(KeyType.Assigned);
            Map(f => f.password).Column("password");
            Map(f => f.address).Column("address");
            Map(f => f.gender).Column("gender");
            Map(f => f.dob).Column("dob");
            Map(f => f.work_id).Column("work_id");
            Map(f => f.education_id).Column("education_id");
            Map(f => f.certificate_id).Column("certificate_id");
            Map(f => f.referred_by).Column("referred_by");
            Map(f => f.alternate_no).Column("alternate_no");
            Map(f => f.whatsapp_no).Column("whatsapp_no");
            Map(f => f.job_a).Column("job_a");
            Map(f => f.job_b).Column("job_b");
            Map(f => f.job_c).Column("job_c");
            Map(f => f.domain).Column("domain");
            Map(f => f.skill).Column("skill");
            Map(f => f.profile_pic).Column("profile_pic");
            Map(f => f.login_counter).Column("login_counter");
            Map(f => f.status).Column("status");
            Map(f => f.reset_pswd_token).Column("reset_pswd_token");
            Map(f => f.session_token).Column("session_token");
        }
    }
}
