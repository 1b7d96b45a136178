/*
 * Exercises the attendance, target and manager reports against stored rows. The tests check
 * per-day statuses, the ordering and nulls of report figures, and that navigations load lazily.
 * Each test first stores rows with explicit ids through the base class's helpers, then reads them
 * through a new context, so the results come from the store and not from tracked objects.
 */
namespace DataAccess.Tests
{
    using System;
    using System.Linq;
    using Xunit;

    public class AttendanceTests : DatabaseTest
    {
        /// <summary>
        /// Builds midnight dates in one fixed month, so every stored Date matches the midnight days
        /// the reports compare against.
        /// </summary>
        private static DateTime Dec(int day)
        {
            return new DateTime(2026, 12, day);
        }

        [Fact]
        public void AttendanceGivesHolidayLeaveAbsenceAndPresentDays()
        {
            StorePeople();
            StoreLookup(7, "Holiday Type", "National");
            // Day 1 is both a holiday and a leave day for user 6, day 2 a leave day, day 3 an
            // absence with OnLeave unset, and day 4 has two reports and a header; reports 15 and
            // 14 go in out of id order.
            Store(new Holiday { Holiday_Id = 8, Date = Dec(1), Country_Id = 1, Holiday_Type = 71 },
                new Absent { Absent_Id = 9, Date = Dec(1), Site_User_Id = 6, OnLeave = true },
                new Absent { Absent_Id = 10, Date = Dec(2), Site_User_Id = 6, OnLeave = true },
                new Absent { Absent_Id = 11, Date = Dec(3), Site_User_Id = 6 },
                new Customer { Customer_Id = 12, Customer_Name = "Al Noor", Status = true, Updated_By = 5, Updated_Date = Dec(1) },
                new Contact { Contact_Id = 13, Contact_Name = "Hamed", Customer_Id = 12, Status = true },
                new DSR { DSR_Id = 15, Site_User_Id = 6, Date = Dec(4), Contact_Id = 13 },
                new DSR { DSR_Id = 14, Site_User_Id = 6, Date = Dec(4), Contact_Id = 13 },
                new DSR_Header { DSR_Head_Id = 16, Site_User_Id = 6, Date = Dec(4) });

            using (var db = NewContext())
            {
                // Both lines rely on lazy loading: the absence's user arrives on first touch, and
                // user 5's absences load as an empty collection.
                Assert.Equal("Salim", db.Absents.Find(10).Site_User.Name);
                Assert.Empty(db.Site_User.Find(5).Absents);

                // Holiday wins over leave on day 1, and the unset OnLeave on day 3 reads as
                // Absent.
                Assert.Equal(new[] { "Holiday", "Leave", "Absent", "Present" }, db.GetAttendance(6, Dec(1), Dec(4)).Select(r => r.Status));
                // Starting at 09:00 on day 1 still includes day 1, since the range is cut to
                // dates.
                var days = db.GetAttendanceAndDSR(6, Dec(1).AddHours(9), Dec(4));
                Assert.Equal(new DateTime?[] { Dec(1), Dec(2), Dec(3), Dec(4) }, days.Select(r => r.A_Date));
                Assert.Equal(new[] { "Holiday", "Leave", "Absent", "Present" }, days.Select(r => r.A_Status));
                Assert.Equal(new[] { "Not Submitted", "Not Submitted", "Not Submitted", "Submitted" }, days.Select(r => r.DSR_Status));
                // Min picks 14 although 15 was stored first; days without reports give null, not
                // 0.
                Assert.Equal(new int?[] { null, null, null, 14 }, days.Select(r => r.DSR_Id));
                Assert.Equal(new int?[] { null, null, null, 16 }, days.Select(r => r.DSR_Head_Id));
                Assert.Equal("Salim", days[3].Name);

                // The hour is dropped before matching, so the midnight absence 10 is found.
                Assert.Equal(10, db.GetAbsent(6, Dec(2).AddHours(10)).Single().Absent_Id);
                var none = db.GetAbsent(6, Dec(4)).Single();
                // With no absence that day, the single row comes back with every field null.
                Assert.Equal(new object[] { null, null, null, null }, new object[] { none.Absent_Id, none.Date, none.Site_User_Id, none.OnLeave });
            }
        }

        [Fact]
        public void TargetsAgainstActualsAndTheManagersReport()
        {
            StorePeople();
            // Users 20 and 6 both report to manager 5, the target for user 6 sets only Sales, and
            // report 21 falls in the previous month.
            Store(new Site_User { Site_User_Id = 20, Name = "Ali", Role_Id = 4, Location_Id = 3 },
                new Manager_Executive { Manager_Exec_Id = 1, Executive_Id = 6, Manager_Id = 5 },
                new Manager_Executive { Manager_Exec_Id = 2, Executive_Id = 20, Manager_Id = 5 },
                new Target { Target_Id = 9, Month = 12, Year = 2026, Site_User_Id = 6, Sales = 5000 },
                new Customer { Customer_Id = 12, Customer_Name = "Al Noor", Status = true, Updated_By = 5, Updated_Date = Dec(1) },
                new Customer { Customer_Id = 13, Customer_Name = "Quiet", Status = true, Updated_By = 5, Updated_Date = Dec(1) },
                new Contact { Contact_Id = 14, Contact_Name = "Hamed", Customer_Id = 12, Status = true },
                new Contact { Contact_Id = 15, Contact_Name = "Aisha", Customer_Id = 12, Status = true },
                new Contact { Contact_Id = 16, Contact_Name = "Said", Customer_Id = 13, Status = true },
                new DSR { DSR_Id = 17, Site_User_Id = 6, Date = Dec(4), Contact_Id = 14, Sales_LPO_Received = 100, Collection = 10, Time_Spent = 30 },
                new DSR { DSR_Id = 18, Site_User_Id = 6, Date = Dec(4), Contact_Id = 15, Sales_LPO_Received = 50, Time_Spent = 20 },
                new DSR { DSR_Id = 19, Site_User_Id = 6, Date = Dec(4), Contact_Id = 16 },
                new DSR { DSR_Id = 21, Site_User_Id = 6, Date = new DateTime(2026, 11, 30), Contact_Id = 16, Collection = 999 },
                new DSR_Header { DSR_Head_Id = 22, Site_User_Id = 6, Date = Dec(4), Morning_Time_In = new TimeSpan(8, 0, 0), Morning_Time_Out = new TimeSpan(12, 0, 0), Evening_Time_In = new TimeSpan(16, 0, 0) });

            using (var db = NewContext())
            {
                Assert.Equal("Salim", db.Targets.Find(9).Site_User.Name);
                Assert.Equal(5000, db.GetTarget().Single(t => t.Site_User_Id == 6).Sales);

                var totals = db.GetExecutiveTargetsActuals(6, 12, 2026).Single();
                // The collection actual is 10 from report 17 alone, with the previous month's 999
                // left out; LPO is 100 + 50 = 150; unset targets and figures stay null.
                Assert.Equal(new int?[] { 10, null, 150, 5000, null, null },
                    new[] { totals.Collection_Actual, totals.Collection_Target, totals.Lpo_Actual, totals.Lpo_Target, totals.Secondary_Sales_Actual, totals.Secondary_Sales_Target });
                // User 20 has neither reports nor a target, so both the actual and the target come
                // back null.
                var nothing = db.GetExecutiveTargetsActuals(20, 12, 2026).Single();
                Assert.Null(nothing.Collection_Actual);
                Assert.Null(nothing.Lpo_Target);

                // An evening hour on the day still matches, and rows come back sorted by executive
                // name.
                var report = db.GetManagerReport(5, Dec(4).AddHours(18));
                Assert.Equal(new[] { "Ali", "Salim" }, report.Select(r => r.Executive_Name));
                var ali = report[0];
                // User 20 has no reports, so its name fills DSR_NotSubmittedBy, the sums are null,
                // and Time_In_Office is null without a header; the count 2 covers both executives.
                Assert.Equal(new object[] { 20, 2, "Present", 0, "Ali", 0, null, null, null }, new object[] { ali.Executive_Id, ali.Executive_Count, ali.Present, ali.DSR_Submitted, ali.DSR_NotSubmittedBy, ali.Total_Customer_Visited, ali.Sales, ali.Time_Customer, ali.Time_In_Office });
                var salim = report[1];
                // Three reports on contacts 14, 15 and 16 reach customers 12, 12 and 13, so two
                // distinct customers are counted.
                Assert.Equal(new object[] { Dec(4), 3, null, 2 }, new object[] { salim.Date, salim.DSR_Submitted, salim.DSR_NotSubmittedBy, salim.Total_Customer_Visited });
                // Time spent is 30 + 20 = 50; office time is 8:00 to 12:00, 240 minutes, plus 0
                // for the evening session that has no time out.
                Assert.Equal(new int?[] { 150, 10, null, 50, null, 240 }, new[] { salim.Sales, salim.Collection, salim.Discount, salim.Time_Customer, salim.Time_Merchandiser, salim.Time_In_Office });
                // User 6 manages nobody, so its report is empty.
                Assert.Empty(db.GetManagerReport(6, Dec(4)));
            }
        }
    }
}
