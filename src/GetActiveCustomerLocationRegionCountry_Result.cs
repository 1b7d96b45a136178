/*
 * Carries customer, location, region and country fields as in
 * ActiveCustomerLocationRegionCountry_Result, plus text values for four of the numeric fields.
 */
using System;
namespace DataAccess
{
    
    public  class GetActiveCustomerLocationRegionCountry_Result
    {
        /// <summary>
        /// Unlike ActiveCustomerLocationRegionCountry_Result, the ids, Customer_Status, Updated_By
        /// and Updated_Date are nullable here, so code copying into that type must handle null
        /// first.
        /// </summary>
        public Nullable<int> Customer_Id { get; set; }
        public string Customer_Name { get; set; }
        public Nullable<bool> Key_Account { get; set; }
        public Nullable<bool> Customer_Status { get; set; }
        public Nullable<int> Location_Id { get; set; }
        public string Location_Name { get; set; }
        public Nullable<int> Site_User_Id { get; set; }
        public string Customer_Name_BL { get; set; }
        public Nullable<int> Updated_By { get; set; }
        public Nullable<System.DateTime> Updated_Date { get; set; }
        public string Customer_Code { get; set; }
        public Nullable<int> Business_Type { get; set; }
        public Nullable<int> Customer_Type { get; set; }
        public Nullable<int> Customer_Group { get; set; }
        public string Country_Name { get; set; }
        public string Region_Name { get; set; }
        /// <summary>
        /// These strings sit beside the matching ints (Updated_By, Business_Type, Customer_Type,
        /// Customer_Group); nothing in the class keeps each pair consistent.
        /// </summary>
        public string Updated_By_Value { get; set; }
        public string Business_Type_Value { get; set; }
        public string Customer_Type_Value { get; set; }
        public string Customer_Group_Value { get; set; }
    }
}
