/*
 * Carries the DSRReportView fields in the same order and types, followed by a block of parameter
 * fields and an ObjectiveValue text.
 */
using System;
namespace DataAccess
{
    
    public  class GetExecutiveReport_Result
    {
        /// <summary>
        /// The first 25 fields match DSRReportView one for one, so a copy from that view can be
        /// field by field.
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
        public bool Status_Contact { get; set; }
        public string Objective { get; set; }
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
        /// <summary>
        /// All of the parameter fields are nullable ints or strings, so a row can carry a visit
        /// with no parameter data attached.
        /// </summary>
        public Nullable<int> ParameterDetId { get; set; }
        public Nullable<int> ParameterId { get; set; }
        public Nullable<int> ParameterValue { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Description_BL { get; set; }
        public Nullable<int> SortOrder { get; set; }
        /// <summary>
        /// ObjectiveValue is a second text beside Objective; the class does not tie either one to
        /// ParameterValue or Code.
        /// </summary>
        public string ObjectiveValue { get; set; }
    }
}
