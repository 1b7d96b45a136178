namespace DataAccess.Tests
{
    using System;
    using System.Linq;
    using Xunit;

    public class AttendanceTests : DatabaseTest
    {
        [Fact]
        public void AbsencesBelongToTheirUser()
        {
            StorePeople();
            Store(new Absent { Absent_Id = 9, Date = new DateTime(2026, 12, 2), Site_User_Id = 6, OnLeave = true });

            using (var db = NewContext())
            {
                Assert.Equal("Salim", db.Absents.Find(9).Site_User.Name);
                Assert.True(db.Site_User.Find(6).Absents.Single().OnLeave);
                Assert.Empty(db.Site_User.Find(5).Absents);
            }
        }

        [Fact]
        public void TargetsBelongToTheirUser()
        {
            StorePeople();
            Store(new Target { Target_Id = 9, Month = 12, Year = 2026, Site_User_Id = 6, Sales = 5000 });

            using (var db = NewContext())
            {
                var target = db.Site_User.Find(6).Targets.Single();
                Assert.Equal(5000, target.Sales);
                Assert.Null(target.Collection);
                Assert.Equal("Salim", db.Targets.Find(9).Site_User.Name);
                Assert.Equal(5000, db.GetTarget().Single(t => t.Site_User_Id == 6).Sales);
            }
        }
    }
}
