/*
 * Carries customer, location, region and country fields in one flat object, with the region and
 * country given only by name.
 */
using System;
namespace DataAccess
{
    
    public  class ActiveCustomerLocationRegionCountryView
    {
        /// <summary>
        /// It has the same fields as ActiveCustomerLocationRegionCountry_Result except
        /// Site_User_Id, so copying a Result into this type drops that id.
        /// </summary>
        public int Customer_Id { get; set; }
        public string Customer_Name { get; set; }
        public Nullable<bool> Key_Account { get; set; }
        public bool Customer_Status { get; set; }
        public int Location_Id { get; set; }
        public string Location_Name { get; set; }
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
