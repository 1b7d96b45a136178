/*
 * Carries one day's attendance and DSR state for a site user, with the user's name and optional
 * DSR ids.
 */
using System;
namespace DataAccess
{
    
    public  class GetAttendanceAndDSR_Result
    {
        public Nullable<System.DateTime> A_Date { get; set; }
        /// <summary>
        /// Both statuses are free text, not enums, so a comparison must match the exact string.
        /// </summary>
        public string A_Status { get; set; }
        public string DSR_Status { get; set; }
        public Nullable<int> Site_User_Id { get; set; }
        public string Name { get; set; }
        public Nullable<int> DSR_Id { get; set; }
        public Nullable<int> DSR_Head_Id { get; set; }
    }
}
