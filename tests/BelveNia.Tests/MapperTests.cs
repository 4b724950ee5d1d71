/*
 * Checks through a live PostgreSQL connection that each entity is stored and read back unchanged
 * by its mapper, and that Update and Delete touch a row only when every key matches. xUnit builds
 * a new instance per fact, so the constructor's connection and emptied tables are fresh each time,
 * and Dispose closes them. StoresAndGetsBack does round trips, KeyRules tries altered keys before
 * matching ones, and Profile and Registration build full rows from an id.
 */
using System;
using BelveNia.Dapper;
using Dapper;
using DapperExtensions;
using Npgsql;
using Xunit;

namespace BelveNia.Tests
{
    /// <summary>
    /// Each job through its mapper on a PostgreSQL connection, then the key rules the jobs rest on.
    /// </summary>
    public class MapperTests : IDisposable
    {
        readonly NpgsqlConnection db;

        public MapperTests()
        {
            // The ?? throw stops with a message naming the launcher script when BELVENIA_DB is
            // unset, instead of handing Npgsql a null connection string.
            db = new NpgsqlConnection(Environment.GetEnvironmentVariable("BELVENIA_DB")
                ?? throw new InvalidOperationException("BELVENIA_DB is unset: run the tests through ./with-postgres.sh"));
            db.Open();
            // Facts reuse the same ids, so rows left by an earlier fact would be matched again;
            // one TRUNCATE empties every listed table first.
            db.Execute("TRUNCATE personal_data, work_experience, education, enquiry_table, token_table, admin_table, "
                + "digitalmarketing, cyber_basic, quiz, chat_table, domains, skills, job_locations");
        }

        public void Dispose() => db.Dispose();

        /// <summary>
        /// All rows are inserted before any read, so QuerySingleOrDefault inside Get also fails if
        /// a key matches a neighbouring row. Strict equivalence compares every member, so fields
        /// left unset must come back unset too.
        /// </summary>
        void StoresAndGetsBack<T>(Func<T, object> key, params T[] rows) where T : class
        {
            foreach (var row in rows)
                db.Insert(row);
            foreach (var row in rows)
                Assert.Equivalent(row, db.Get<T>(key(row)), strict: true);
        }

        /// <summary>
        /// Update and Delete match only the row whose every key is equal; make builds the stored row.
        /// </summary>
        void KeyRules<T>(Func<T> make, Func<T, object> key, Action<T> edit, params Action<T>[] changeOneKey) where T : class
        {
            // make is called again wherever a fresh copy is needed, since edit and change mutate
            // the object they get; the stored row always holds make's values.
            db.Insert(make());
            foreach (var change in changeOneKey)
            {
                var other = make();
                edit(other);
                // The non-key edit is applied as well, so a wrongly matching Update would show in
                // the stored row checked below.
                change(other);
                Assert.False(db.Update(other));
                Assert.False(db.Delete(other));
                // After the failed Update and Delete, the row found under the original keys must
                // still equal a fresh make().
                Assert.Equivalent(make(), db.Get<T>(key(make())), strict: true);
            }
            var row = make();
            edit(row);
            // With every key equal, Update and Delete must each report a changed row, as both
            // return whether Execute affected any.
            Assert.True(db.Update(row));
            Assert.Equivalent(row, db.Get<T>(key(row)), strict: true);
            Assert.True(db.Delete(row));
            Assert.Null(db.Get<T>(key(row)));
        }

        static registerP Profile(int id) => new registerP
        {
            id = id, fullname = "Asha Rao " + id, email = $"asha{id}@example.com", phone = 9800000000m + id,
            password = "pw", address = "12 Hill Road", gender = "F", dob = new DateTime(1998, 4, id),
            work_id = "w" + id, education_id = "e" + id, certificate_id = "c" + id, referred_by = "Ravi",
            alternate_no = 9811111111m, whatsapp_no = 9822222222m,
            job_a = new[] { "developer", "tester" }, job_b = new[] { "analyst" }, job_c = null,
            domain = new[] { "web" }, skill = new[] { "C#", "SQL" }, profile_pic = "p.png",
            login_counter = 3, status = "active", reset_pswd_token = "r" + id, session_token = "s" + id
        };

        /// <summary>
        /// Both keys derive from id; user_id is 40 + id, so Registration(1) has user_id 41.
        /// </summary>
        static digitalmarketing Registration(int id) => new digitalmarketing
        {
            id = id, name = "Kiran", email = $"kiran{id}@example.com", phone = 9700000000m + id,
            collegename = "City College", passing_year = 2024, department = "Commerce",
            registered = 1, approved = 0, user_id = 40 + id
        };

        [Fact]
        public void J1_CandidateProfile()
        {
            // The profile is keyed by id, email and phone together, given as an anonymous object.
            StoresAndGetsBack(p => new { p.id, p.email, p.phone }, Profile(1), Profile(2));

            // The raw query bypasses the mapper to check the stored layout: fullname lives in the
            // name column, and the arrays read back as string[] with job_c as SQL null.
            var stored = db.QuerySingle("SELECT name, job_a, job_c, skill FROM personal_data WHERE id = @id", new { id = 1 });
            Assert.Equal("Asha Rao 1", (string)stored.name);
            Assert.Equal(new[] { "developer", "tester" }, (string[])stored.job_a);
            Assert.Null(stored.job_c);
            Assert.Equal(new[] { "C#", "SQL" }, (string[])stored.skill);
        }

        [Fact]
        public void J2_WorkExperience()
        {
            // The key is passed as the bare id; the second row leaves dates and optional columns
            // unset.
            StoresAndGetsBack(w => w.id,
                new work_experience { id = 1, company_name = "Acme", disignation = "Engineer", from_date = new DateTime(2020, 1, 6),
                    to_date = new DateTime(2023, 5, 31), team = "Core", description = "APIs", reporting_to = "Lead", contact = 9800000001m, user_id = 1 },
                new work_experience { id = 2, company_name = "Beta", disignation = "Intern", user_id = 1 });
        }

        [Fact]
        public void J3_Education()
        {
            StoresAndGetsBack(e => e.id,
                new education { id = 1, qualification = "B.Tech", course = "CSE", university = "State University", pass_year = 2020, score = 8.4m, user_id = 1 },
                new education { id = 2, qualification = "M.Tech", course = "AI", university = "Tech Institute", user_id = 1 });
        }

        [Fact]
        public void J4_ContactEnquiries()
        {
            StoresAndGetsBack(e => e.name,
                new Enquiry_Table { name = "Meera", email = "meera@example.com", phone_no = 9812345678, message = "Course fees?" },
                new Enquiry_Table { name = "Vik", email = "vik@example.com", message = "Call me" });
        }

        [Fact]
        public void J5_OneTimeTokens()
        {
            StoresAndGetsBack(t => t.id,
                new token_table { id = 1, fullname = "Asha Rao", email = "asha@example.com", token_type = "reset", initial_time = "2026-12-13 10:00", processing_time = "2026-12-13 10:05" },
                new token_table { id = 2, fullname = "Kiran", email = "kiran@example.com", token_type = "verify", initial_time = "2026-12-13 11:00" });
        }

        [Fact]
        public void J6_AdminLogins()
        {
            StoresAndGetsBack(a => a.id,
                new admin_table { id = 1, username = "root", pass = "secret" },
                new admin_table { id = 2, username = "staff", pass = "other" });
        }

        [Fact]
        public void J7_DigitalMarketingRegistrations()
        {
            StoresAndGetsBack(r => new { r.id, r.email }, Registration(1), Registration(2));
        }

        [Fact]
        public void J8_CyberBasicRegistrations()
        {
            StoresAndGetsBack(c => new { c.id, c.email },
                new cyber_basic { id = 1, name = "Dev", email = "dev@example.com", phone = 9700000001m, collegename = "City College", passing_year = 2025,
                    department = "CSE", registered = 1, approved = 1, user_id = 7, generated_token = "g1", token = "t1", count1 = 2, score1 = "18/20", done_on = "2026-12-01" },
                new cyber_basic { id = 2, name = "Ria", email = "ria@example.com", phone = 9700000002m, user_id = 8 });
        }

        [Fact]
        public void J9_QuizQuestions()
        {
            StoresAndGetsBack(q => q.id,
                new quiz { id = 1, quiz_name = "cyber_basic", question = "What is phishing?", choice1 = "A scam", choice2 = "A sport", choice3 = "A port", choice4 = "A fish", answer = "A scam" },
                new quiz { id = 2, quiz_name = "digitalmarketing", question = "SEO stands for?", choice1 = "Search Engine Optimisation", choice2 = "Sales", choice3 = "Social", choice4 = "Site", answer = "Search Engine Optimisation" });
        }

        [Fact]
        public void J10_ChatMessages()
        {
            StoresAndGetsBack(m => m.id,
                new user_msg { id = 1, msg_from = "asha", msg_to = "admin", message = "Hello", msg_time = new DateTime(2026, 12, 13, 9, 30, 0), seen = 1 },
                new user_msg { id = 2, msg_from = "admin", msg_to = "asha", message = "Hi", msg_time = new DateTime(2026, 12, 13, 9, 31, 5), seen = 0 });
        }

        [Fact]
        public void J11_ReferenceLists()
        {
            StoresAndGetsBack(d => d.id, new domains { id = 1, domain = "web" }, new domains { id = 2, domain = "security" });
            StoresAndGetsBack(s => s.id, new skills { id = 1, skill = "C#" }, new skills { id = 2, skill = "SQL" });
            StoresAndGetsBack(l => l.id,
                new job_locations { id = 1, city = "Pune", state = "Maharashtra", category = "IT" },
                new job_locations { id = 2, city = "Kochi", state = "Kerala", category = "Sales" });
        }

        [Fact]
        public void KeyRules_IdAlone()
        {
            // The altered row has id 2, for which no row exists, so Update and Delete must both
            // report no change.
            KeyRules(() => new admin_table { id = 1, username = "root", pass = "secret" }, a => a.id,
                a => a.pass = "changed", a => a.id = 2);
        }

        [Fact]
        public void KeyRules_NameAlone()
        {
            KeyRules(() => new Enquiry_Table { name = "Meera", email = "meera@example.com", message = "Fees?" }, e => e.name,
                e => e.message = "Answered", e => e.name = "Meera K");
        }

        [Fact]
        public void KeyRules_IdAndEmail()
        {
            // Each change alters one of the two keys in turn, so a key left out of the WHERE
            // clause would let that case match.
            KeyRules(() => Registration(1), r => new { r.id, r.email },
                r => r.approved = 1, r => r.id = 2, r => r.email = "other@example.com");
        }

        [Fact]
        public void KeyRules_IdEmailAndPhone()
        {
            // Changing any one of id, email or phone alone must prevent a match; phone = 1 differs
            // from Profile(1)'s 9800000001.
            KeyRules(() => Profile(1), p => new { p.id, p.email, p.phone },
                p => p.status = "blocked", p => p.id = 2, p => p.email = "other@example.com", p => p.phone = 1);
        }
    }
}
