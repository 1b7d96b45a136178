/*
 * Holds one visit entry by a site user for a contact on a date, with times, activity counts and
 * remarks, plus references to both the user and the contact.
 */
namespace DataAccess
{
    using System;
    
    public  class DSR
    {
        public int DSR_Id { get; set; }
        public int Site_User_Id { get; set; }
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Contact_Id is a plain int, so every entry must name a contact.
        /// </summary>
        public int Contact_Id { get; set; }
        public string Objective { get; set; }
        public Nullable<TimeSpan> Time_In { get; set; }
        public Nullable<TimeSpan> Time_Out { get; set; }
        /// <summary>
        /// Time_Spent is stored on its own and is not worked out here from Time_In and Time_Out, so
        /// the three can disagree if only some are set.
        /// </summary>
        public Nullable<int> Time_Spent { get; set; }
        public Nullable<int> Time_w_Merchandiser { get; set; }
        public Nullable<int> Collection { get; set; }
        public Nullable<int> Secondary_Sales { get; set; }
        public Nullable<int> Sales_LPO_Received { get; set; }
        public Nullable<int> Discount { get; set; }
        public Nullable<int> Sales_Return { get; set; }
        public string Remarks { get; set; }
    
        public virtual Site_User Site_User { get; set; }
        public virtual Contact Contact { get; set; }
    }
}
