/*
 * Holds a user's day header: a date, a shift text, optional morning and evening in and out times,
 * and comments.
 */
using System;
namespace DataAccess
{
    
    public  class DSR_Header
    {
        public int DSR_Head_Id { get; set; }
        public System.DateTime Date { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Each of the four times is nullable on its own, so a day can record one half and leave
        /// the other empty.
        /// </summary>
        public Nullable<TimeSpan> Morning_Time_In { get; set; }
        public Nullable<TimeSpan> Morning_Time_Out { get; set; }
        public Nullable<TimeSpan> Evening_Time_In { get; set; }
        public Nullable<TimeSpan> Evening_Time_Out { get; set; }
        public string Comments { get; set; }
        public int Site_User_Id { get; set; }
    }
}
