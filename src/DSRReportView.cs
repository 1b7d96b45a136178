/*
 * Flattens a DSR entry together with its contact and customer fields into one read-only shape, one
 * object per entry.
 */
using System;
namespace DataAccess
{
    
    public  class DSRReportView
    {
        /// <summary>
        /// No DSR_Id is carried, so two visits by the same user to the same contact on the same
        /// date cannot be told apart in this shape.
        /// </summary>
        public int Site_User_Id { get; set; }
        public System.DateTime Date { get; set; }
        public int Customer_Id { get; set; }
        public string Customer_Code { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Name_BL { get; set; }
        public int Contact_Id { get; set; }
        public string Contact_Name { get; set; }
        public string Contact_Name_BL { get; set; }
        public string Department_BL { get; set; }
        public string Department { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// Status_Contact and Status_Customer are separate flags, so an entry can show an inactive
        /// contact under an active customer or the reverse.
        /// </summary>
        public bool Status_Contact { get; set; }
        public string Objective { get; set; }
        /// <summary>
        /// Both times are nullable, and subtracting them yields null when either is missing; for
        /// example 09:00 minus null gives null, not zero.
        /// </summary>
        public Nullable<TimeSpan> Time_In { get; set; }
        public Nullable<TimeSpan> Time_Out { get; set; }
        public Nullable<int> Time_Spent { get; set; }
        public Nullable<int> Time_w_Merchandiser { get; set; }
        public Nullable<int> Collection { get; set; }
        public Nullable<int> Secondary_Sales { get; set; }
        public Nullable<int> Sales_LPO_Received { get; set; }
        public Nullable<int> Discount { get; set; }
        public Nullable<int> Sales_Return { get; set; }
        public string Remarks { get; set; }
        public bool Status_Customer { get; set; }
    }
}
