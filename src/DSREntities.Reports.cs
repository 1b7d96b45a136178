/*
 * Computes per-day and per-month report rows, mostly in memory, from entities loaded through the
 * context. Each public method loads a user or a set of rows, walks lazy-loaded navigations such as
 * the user's reports, absences and country holidays, and shapes result objects through shared
 * helpers. Days enumerates a range, AttendanceStatus decides a day's status, Sum totals nullable
 * figures, and Minutes and Access each fill a single field. Most methods compare a stored Date
 * against a midnight value, so a stored time of day keeps a row from matching.
 */
namespace DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The queries whose rows only a computation gives. A day compares on the Date columns, which
    /// hold dates at midnight, and a range is inclusive.
    /// </summary>
    public partial class DSREntities
    {
        public virtual List<GetAbsent_Result> GetAbsent(int site_User_Id, DateTime date)
        {
            // date.Date drops the time, so a call at 10:00 finds the midnight row; there is no
            // ordering, so with two rows for the same day either may come back.
            var row = Absents.Where(a => a.Site_User_Id == site_User_Id && a.Date == date.Date)
                .Select(a => new GetAbsent_Result { Absent_Id = a.Absent_Id, Date = a.Date, Site_User_Id = a.Site_User_Id, OnLeave = a.OnLeave })
                .FirstOrDefault();
            // Always exactly one element: the found row, or a result with no properties set when
            // the user has no row that day.
            return new List<GetAbsent_Result> { row ?? new GetAbsent_Result() };
        }

        public virtual List<GetAttendance_Result> GetAttendance(int site_User_Id, DateTime from, DateTime to)
        {
            // Find returns an already tracked user without querying; the user is needed for its
            // lazily loaded absences and country holidays.
            var user = Site_User.Find(site_User_Id);
            // One row per calendar day with both ends included: a range from the first at 09:00 to
            // the fourth gives four rows.
            return Days(from, to)
                .Select(day => new GetAttendance_Result { A_Date = day, Status = AttendanceStatus(user, day), Site_User_Id = site_User_Id })
                .ToList();
        }

        public virtual List<GetAttendanceAndDSR_Result> GetAttendanceAndDSR(int site_User_Id, DateTime from, DateTime to)
        {
            var user = Site_User.Find(site_User_Id);
            // Headers for the whole range are read in one query and matched per day in memory;
            // from and to are cut to their dates so the range stays inclusive.
            var headers = DSR_Header.Where(h => h.Site_User_Id == site_User_Id && h.Date >= from.Date && h.Date <= to.Date).ToList();
            return Days(from, to).Select(day =>
            {
                // user.DSRs loads all of the user's reports once, then they are filtered in memory
                // for each day.
                var reports = user.DSRs.Where(d => d.Date == day).ToList();
                // DSR_Id takes the lowest id among the day's reports, and the cast to int? makes
                // Min give null instead of throwing when there are none; the same cast on
                // DSR_Head_Id makes a missing header null rather than 0.
                return new GetAttendanceAndDSR_Result
                {
                    A_Date = day,
                    A_Status = AttendanceStatus(user, day),
                    DSR_Status = reports.Count > 0 ? "Submitted" : "Not Submitted",
                    Site_User_Id = site_User_Id,
                    Name = user.Name,
                    DSR_Id = reports.Min(d => (Nullable<int>)d.DSR_Id),
                    DSR_Head_Id = headers.Where(h => h.Date == day).Select(h => (Nullable<int>)h.DSR_Head_Id).FirstOrDefault(),
                };
            }).ToList();
        }

        public virtual List<GetExecutiveTargetsActuals_Result> GetExecutiveTargetsActuals(int site_User_Id, int month, int year)
        {
            var user = Site_User.Find(site_User_Id);
            // Month and year are matched in memory over all of the user's reports, so a report
            // from the previous month never counts.
            var reports = user.DSRs.Where(d => d.Date.Month == month && d.Date.Year == year).ToList();
            // With no target for the month, a new Target supplies the figures, so the target
            // fields take its default values.
            var target = user.Targets.FirstOrDefault(t => t.Month == month && t.Year == year) ?? new Target();
            return new List<GetExecutiveTargetsActuals_Result>
            {
                new GetExecutiveTargetsActuals_Result
                {
                    // Example: reports with Collection 10, null and null sum to 10; with no
                    // reports, or none holding a collection, the actual is null.
                    Collection_Actual = Sum(reports, d => d.Collection),
                    Collection_Target = target.Collection,
                    Lpo_Actual = Sum(reports, d => d.Sales_LPO_Received),
                    Lpo_Target = target.Sales,
                    Secondary_Sales_Actual = Sum(reports, d => d.Secondary_Sales),
                    Secondary_Sales_Target = target.Secondary_Sales,
                },
            };
        }

        public virtual List<GetManagerReport_Result> GetManagerReport(int manager_Id, DateTime date)
        {
            // The day is cut to midnight once, so a call at 18:00 still matches reports and
            // headers stored at midnight.
            var day = date.Date;
            // Site_User here is the executive side of each link; the list is materialized so its
            // count can be put on every row.
            var executives = Manager_Executive.Where(m => m.Manager_Id == manager_Id).Select(m => m.Site_User).ToList();
            // Sorted by name; a manager with no executives gets an empty list.
            return executives.OrderBy(user => user.Name).Select(user =>
            {
                var reports = user.DSRs.Where(d => d.Date == day).ToList();
                // One header query per executive, and only the first header of the day counts.
                var header = DSR_Header.FirstOrDefault(h => h.Site_User_Id == user.Site_User_Id && h.Date == day);
                // Example: reports on contacts of customers 12, 12 and 13 give
                // Total_Customer_Visited 2; a header with 8:00 in, 12:00 out and only an evening
                // time in gives 240 + 0 = 240 minutes, and no header gives null.
                return new GetManagerReport_Result
                {
                    Date = day,
                    Executive_Id = user.Site_User_Id,
                    Executive_Name = user.Name,
                    Executive_Count = executives.Count,
                    Present = AttendanceStatus(user, day),
                    DSR_Submitted = reports.Count,
                    DSR_NotSubmittedBy = reports.Count == 0 ? user.Name : null,
                    Total_Customer_Visited = reports.Select(d => d.Contact.Customer_Id).Distinct().Count(),
                    Sales = Sum(reports, d => d.Sales_LPO_Received),
                    Secondary_Sales = Sum(reports, d => d.Secondary_Sales),
                    Collection = Sum(reports, d => d.Collection),
                    Discount = Sum(reports, d => d.Discount),
                    Sales_Return = Sum(reports, d => d.Sales_Return),
                    Time_Customer = Sum(reports, d => d.Time_Spent),
                    Time_Merchandiser = Sum(reports, d => d.Time_w_Merchandiser),
                    Time_In_Office = header == null ? null : Minutes(header.Morning_Time_In, header.Morning_Time_Out) + Minutes(header.Evening_Time_In, header.Evening_Time_Out),
                };
            }).ToList();
        }

        public virtual List<GetRoleRights_Result> GetRoleRights(int role_Id)
        {
            // All menus are loaded once, ordered by parent id and then by menu order, and each
            // menu's parent is looked up in this list instead of being queried again.
            var menus = Menus.OrderBy(m => m.MenuParentId).ThenBy(m => m.MenuOrder).ToList();
            return menus.Select(menu =>
            {
                var parent = menus.FirstOrDefault(m => m.MenuId == menu.MenuParentId);
                // The access-type codes this role holds on this menu, one per RoleRight row.
                var rights = menu.RoleRights.Where(r => r.RoleId == role_Id).Select(r => r.ParameterDet.Code).ToList();
                // The page URL comes from the first page row for this role; with none, PageUrl
                // stays null.
                var page = menu.MenuRolePages.FirstOrDefault(p => p.RoleId == role_Id);
                // A menu whose parent id matches no loaded menu gets a null parent name and its
                // own name as ParentNChildMenu; a child reads as "parent > child".
                return new GetRoleRights_Result
                {
                    MenuId = menu.MenuId,
                    MenuName = menu.MenuName,
                    MenuParentId = menu.MenuParentId,
                    MenuStatus = menu.MenuStatus,
                    MenuOrder = menu.MenuOrder,
                    ParentMenuName = parent == null ? null : parent.MenuName,
                    ParentNChildMenu = parent == null ? menu.MenuName : parent.MenuName + " > " + menu.MenuName,
                    MenuStatusId = menu.ParameterDet.ParameterValue,
                    MenuStatusName = menu.ParameterDet.Description,
                    PageUrl = page == null ? null : page.PageUrl,
                    ViewAccess = Access(rights, "View"),
                    CreateAccess = Access(rights, "Create"),
                    ModifyAccess = Access(rights, "Modify"),
                    DeleteAccess = Access(rights, "Delete"),
                    PrintAccess = Access(rights, "Print"),
                };
            }).ToList();
        }

        /// <summary>
        /// "Holiday" on a holiday of the user's country, else "Leave" or "Absent" from the user's
        /// Absent row for the day, else "Present".
        /// </summary>
        private static string AttendanceStatus(Site_User user, DateTime day)
        {
            // Holidays are checked first, so a day that is a country holiday and also a leave day
            // reports Holiday.
            if (user.Location.Region.Country.Holidays.Any(h => h.Date == day))
            {
                return "Holiday";
            }
            var absent = user.Absents.FirstOrDefault(a => a.Date == day);
            if (absent == null)
            {
                return "Present";
            }
            // Only OnLeave true gives Leave; false and null both give Absent.
            return absent.OnLeave == true ? "Leave" : "Absent";
        }

        private static IEnumerable<DateTime> Days(DateTime from, DateTime to)
        {
            // If from is after to, no days are yielded; the time parts are dropped, so the last
            // day is included whatever its hour.
            for (var day = from.Date; day <= to.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }

        /// <summary>
        /// The sum as the database gives it: null when no report holds the figure.
        /// </summary>
        private static Nullable<int> Sum(List<DSR> reports, Func<DSR, Nullable<int>> figure)
        {
            // Nulls are dropped before summing; the integer Sum is checked and throws
            // OverflowException if the total leaves the int range.
            var values = reports.Select(figure).Where(v => v.HasValue).ToList();
            // Null only when no value remains, as SQL's SUM gives over no values.
            return values.Count == 0 ? null : values.Sum();
        }

        private static int Minutes(Nullable<TimeSpan> timeIn, Nullable<TimeSpan> timeOut)
        {
            // The cast truncates, so 90.5 minutes gives 90; a missing time on either end gives 0,
            // so a half-filled session adds nothing.
            return timeIn.HasValue && timeOut.HasValue ? (int)(timeOut.Value - timeIn.Value).TotalMinutes : 0;
        }

        private static Nullable<bool> Access(List<string> codes, string code)
        {
            // Null when the role holds no right on the menu at all, otherwise true or false for
            // this one code.
            return codes.Count == 0 ? null : codes.Contains(code);
        }
    }
}
