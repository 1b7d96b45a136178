/*
 * Carries the same scalar fields as DSR, without the Site_User and Contact references.
 */
using System;
namespace DataAccess
{
    
    public  class GetDSR_Result
    {
        public int DSR_Id { get; set; }
        public int Site_User_Id { get; set; }
        public System.DateTime Date { get; set; }
        public int Contact_Id { get; set; }
        public string Objective { get; set; }
        public Nullable<TimeSpan> Time_In { get; set; }
        public Nullable<TimeSpan> Time_Out { get; set; }
        /// <summary>
        /// Time_Spent is not computed from Time_In and Time_Out here; a sum over several rows with
        /// nullable ints gives null if any one row is null, unless nulls are skipped first.
        /// </summary>
        public Nullable<int> Time_Spent { get; set; }
        public Nullable<int> Time_w_Merchandiser { get; set; }
        public Nullable<int> Collection { get; set; }
        public Nullable<int> Secondary_Sales { get; set; }
        public Nullable<int> Sales_LPO_Received { get; set; }
        public Nullable<int> Discount { get; set; }
        public Nullable<int> Sales_Return { get; set; }
        public string Remarks { get; set; }
    }
}
