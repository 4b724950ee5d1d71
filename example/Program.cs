/*
 * Inserts a candidate profile, a job and a qualification through the mapped Insert, reads them
 * back, updates the profile's status and deletes all three, on the PostgreSQL database named by
 * BELVENIA_DB.
 */
using System;
using BelveNia.Dapper;
using DapperExtensions;
using Npgsql;

namespace BelveNia.Example
{
    /// <summary>
    /// Stores a candidate profile with one job and one qualification, reads, updates and deletes them.
    /// </summary>
    class Program
    {
        static void Main()
        {
            using var db = new NpgsqlConnection(Environment.GetEnvironmentVariable("BELVENIA_DB"));
            db.Open();

            var profile = new registerP
            {
                id = 1, fullname = "Asha Rao", email = "asha@example.com", phone = 9800000001m,
                dob = new DateTime(1998, 4, 12), status = "new",
                job_a = new[] { "developer", "tester" }, skill = new[] { "C#", "SQL" }
            };
            var work = new work_experience { id = 1, company_name = "Acme", disignation = "Engineer", from_date = new DateTime(2020, 1, 6), user_id = 1 };
            var study = new education { id = 1, qualification = "B.Tech", course = "CSE", university = "State University", pass_year = 2020, user_id = 1 };
            db.Insert(profile);
            db.Insert(work);
            db.Insert(study);

            // Get binds each key column by property name from this object, so it must carry every
            // key property of registerP's mapper.
            var key = new { profile.id, profile.email, profile.phone };
            var stored = db.Get<registerP>(key);
            Console.WriteLine($"profile: {stored.fullname}, {stored.email}, born {stored.dob:yyyy-MM-dd}, "
                + $"jobs {string.Join("/", (string[])stored.job_a)}, skills {string.Join("/", (string[])stored.skill)}");
            // Get binds a bare value under the name of the mapper's one key, so this works only
            // for a single-column key.
            var job = db.Get<work_experience>(1);
            Console.WriteLine($"work: {job.disignation} at {job.company_name} from {job.from_date:yyyy-MM-dd}");
            var degree = db.Get<education>(1);
            Console.WriteLine($"education: {degree.qualification} {degree.course}, {degree.university}, {degree.pass_year}");

            stored.status = "approved";
            // Update writes every non-key mapped column from the entity, so it starts from the
            // fetched row to keep the other columns as stored.
            db.Update(stored);
            Console.WriteLine($"status: {db.Get<registerP>(key).status}");

            db.Delete(degree);
            db.Delete(job);
            db.Delete(stored);
            // Get returns null through QuerySingleOrDefault when no row matches.
            Console.WriteLine(db.Get<registerP>(key) == null ? "profile deleted" : "profile still there");
        }
    }
}
