/*
 * Carries one report row that sums a manager's executives for a date; every numeric field is
 * nullable.
 */
using System;
namespace DataAccess
{
    
    public  class GetManagerReport_Result
    {
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<int> Executive_Id { get; set; }
        public string Executive_Name { get; set; }
        /// <summary>
        /// Executive_Count sits beside a single Executive_Id and Executive_Name, so one row can
        /// carry both one executive and a count.
        /// </summary>
        public Nullable<int> Executive_Count { get; set; }
        /// <summary>
        /// Present is text, not a bool, so callers must compare it as a string.
        /// </summary>
        public string Present { get; set; }
        public Nullable<int> DSR_Submitted { get; set; }
        /// <summary>
        /// DSR_NotSubmittedBy is one string, not a list, and sits beside the DSR_Submitted count.
        /// </summary>
        public string DSR_NotSubmittedBy { get; set; }
        public Nullable<int> Total_Customer_Visited { get; set; }
        public Nullable<int> Sales { get; set; }
        public Nullable<int> Secondary_Sales { get; set; }
        public Nullable<int> Collection { get; set; }
        public Nullable<int> Discount { get; set; }
        public Nullable<int> Sales_Return { get; set; }
        public Nullable<int> Time_Customer { get; set; }
        public Nullable<int> Time_Merchandiser { get; set; }
        public Nullable<int> Time_In_Office { get; set; }
    }
}
