/*
 * Tests Service1's reads and a plain insert against a database file that is rebuilt before each
 * test. The constructor deletes the file and runs a SQL script through a fresh context, Add saves
 * classes in a context of its own, and each test then reads back through the service or a new
 * context.
 */
using System;
using System.IO;
using System.Linq;
using Model;
using WCFService;
using Xunit;

namespace Tests
{
    // One class, so the tests take the shared database file one at a time.
    public class ServiceTests
    {
        public ServiceTests()
        {
            // xUnit builds a new instance for each test, so each test starts from the script's
            // state; File.Delete does not fail when the file is absent.
            File.Delete("Zalrarex.db");
            using (ZalrarexEntities context = new ZalrarexEntities())
            {
                // The script is read from the test's base directory, not the working directory.
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zalrarex.sql")));
            }
        }

        private static void Add(params SchoolClass[] schoolClasses)
        {
            using (ZalrarexEntities context = new ZalrarexEntities())
            {
                foreach (SchoolClass schoolClass in schoolClasses)
                {
                    context.AddToSchoolClasses(schoolClass);
                }
                context.SaveChanges();
            }
        }

        [Fact]
        public void GetClassesKeepsDuplicateNames()
        {
            Add(SchoolClass.CreateSchoolClass(1, "Room 1", "Maths"), SchoolClass.CreateSchoolClass(2, "Room 2", "Maths"));
            // Two rows named Maths give two entries, so GetClasses returns the names without
            // removing duplicates.
            Assert.Equal(new[] { "Maths", "Maths" }, new Service1().GetClasses());
        }

        [Fact]
        public void GetSchoolClassesReturnsAllFields()
        {
            SchoolClass full = SchoolClass.CreateSchoolClass(1, "Room 1", "Maths");
            full.MaxStudents = 30;
            Add(full, SchoolClass.CreateSchoolClass(2, "Lab", "Physics"));
            // Sorting by Classid makes the comparison independent of row order; the Physics class
            // never set MaxStudents, so it should read back as null.
            var read = new Service1().GetSchoolClasses().OrderBy(c => c.Classid).Select(c => Tuple.Create(c.Classid, c.Location, c.Name, c.MaxStudents));
            Assert.Equal(new[] { Tuple.Create(1, "Room 1", "Maths", (int?)30), Tuple.Create(2, "Lab", "Physics", (int?)null) }, read);
        }

        [Fact]
        public void AddedClassIsReadBackInANewContext()
        {
            Add(SchoolClass.CreateSchoolClass(7, "Hall", "Music"));
            using (ZalrarexEntities context = new ZalrarexEntities())
            {
                // Assert.Single also checks that the rebuilt database held no other rows.
                SchoolClass read = Assert.Single(context.SchoolClasses.ToList());
                Assert.Equal(Tuple.Create(7, "Hall", "Music"), Tuple.Create(read.Classid, read.Location, read.Name));
            }
        }
    }
}
