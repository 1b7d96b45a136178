namespace DataAccess.Tests
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Data.Sqlite;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// Each test gets its own in-memory SQLite database, kept open for the test's lifetime.
    /// Rows are stored through one context and read back through another, so lazy loading
    /// brings the related rows.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");

        protected DatabaseTest()
        {
            connection.Open();
            using (var db = NewContext())
            {
                db.Database.EnsureCreated();
            }
        }

        protected DSREntities NewContext()
        {
            return new DSREntities(new DbContextOptionsBuilder<DSREntities>().UseSqlite(connection).Options);
        }

        protected void Store(params object[] rows)
        {
            using (var db = NewContext())
            {
                db.AddRange(rows);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Country 1, region 2, location 3, role 4, and users 5 (a manager) and 6 (an executive).
        /// </summary>
        protected void StorePeople()
        {
            Store(new Country { Country_Id = 1, Country_Name = "Oman" },
                new Region { Region_Id = 2, Region_Name = "Muscat", Country_Id = 1 },
                new Location { Location_Id = 3, Location_Name = "Ruwi", Region_Id = 2 },
                new Role { Role_Id = 4, Role_Name = "Sales" },
                new Site_User { Site_User_Id = 5, Name = "Maryam", Role_Id = 4, Location_Id = 3, Status = true },
                new Site_User { Site_User_Id = 6, Name = "Salim", Role_Id = 4, Location_Id = 3, Status = true });
        }

        /// <summary>
        /// A parameter with one detail per code: detail ids parameterId * 10 + 1, + 2, ..., and
        /// each detail's Description its code followed by " text".
        /// </summary>
        protected void StoreLookup(int parameterId, string text, params string[] codes)
        {
            var rows = new List<object> { new Parameter { ParameterId = parameterId, ParameterText = text } };
            for (int i = 0; i < codes.Length; i++)
            {
                rows.Add(new ParameterDet { ParameterDetId = parameterId * 10 + i + 1, ParameterId = parameterId, ParameterValue = i + 1, Code = codes[i], Description = codes[i] + " text", SortOrder = i });
            }
            Store(rows.ToArray());
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
