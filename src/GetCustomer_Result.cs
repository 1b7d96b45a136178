/*
 * Carries the same scalar fields as Customer, with the same types, and none of its references or
 * contacts.
 */
using System;
namespace DataAccess
{
    
    public  class GetCustomer_Result
    {
        public int Customer_Id { get; set; }
        public string Customer_Code { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Name_BL { get; set; }
        public Nullable<int> Business_Type { get; set; }
        public Nullable<int> Customer_Type { get; set; }
        public Nullable<int> Customer_Group { get; set; }
        public Nullable<int> Location_Id { get; set; }
        public Nullable<bool> Key_Account { get; set; }
        public bool Status { get; set; }
        public int Updated_By { get; set; }
        public System.DateTime Updated_Date { get; set; }
        public Nullable<int> Sales_Channel { get; set; }
    }
}
