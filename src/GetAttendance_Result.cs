/*
 * Carries a date, a status text and a user id, all of which may be null.
 */
using System;
namespace DataAccess
{
    
    public  class GetAttendance_Result
    {
        public Nullable<System.DateTime> A_Date { get; set; }
        public string Status { get; set; }
        public Nullable<int> Site_User_Id { get; set; }
    }
}
