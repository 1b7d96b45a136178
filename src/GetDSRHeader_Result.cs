/*
 * Carries the same fields, with the same types, as DSR_Header, as a flat shape.
 */
using System;
namespace DataAccess
{
    
    public  class GetDSRHeader_Result
    {
        public int DSR_Head_Id { get; set; }
        public System.DateTime Date { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Morning and evening times are each nullable, so any of the four may be missing for a
        /// day.
        /// </summary>
        public Nullable<TimeSpan> Morning_Time_In { get; set; }
        public Nullable<TimeSpan> Morning_Time_Out { get; set; }
        public Nullable<TimeSpan> Evening_Time_In { get; set; }
        public Nullable<TimeSpan> Evening_Time_Out { get; set; }
        public string Comments { get; set; }
        public int Site_User_Id { get; set; }
    }
}
