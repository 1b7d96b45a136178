/*
 * Carries customer, location, region and country fields in one flat object, with plain ints and
 * bools for ids, status and update fields.
 */
using System;
namespace DataAccess
{
    
    public  class ActiveCustomerLocationRegionCountry_Result
    {
        public int Customer_Id { get; set; }
        public string Customer_Name { get; set; }
        public Nullable<bool> Key_Account { get; set; }
        public bool Customer_Status { get; set; }
        public int Location_Id { get; set; }
        public string Location_Name { get; set; }
        /// <summary>
        /// This is the one field that ActiveCustomerLocationRegionCountryView lacks; the other
        /// fields match it in name and type.
        /// </summary>
        public int Site_User_Id { get; set; }
        public string Customer_Name_BL { get; set; }
        public int Updated_By { get; set; }
        public System.DateTime Updated_Date { get; set; }
        public string Customer_Code { get; set; }
        public Nullable<int> Business_Type { get; set; }
        public Nullable<int> Customer_Type { get; set; }
        public Nullable<int> Customer_Group { get; set; }
        public string Country_Name { get; set; }
        public string Region_Name { get; set; }
    }
}
