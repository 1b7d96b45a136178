/*
 * Carries contact, customer and location fields side by side in one flat object, with no behaviour
 * of its own.
 */
using System;
namespace DataAccess
{
    
    public  class ActiveContactCustomerLocationView
    {
        /// <summary>
        /// Contact_Id and Contact_Status are nullable while Customer_Id and Location_Id are not, so
        /// a row can hold a customer and location with no contact; check HasValue before reading
        /// the contact fields.
        /// </summary>
        public Nullable<int> Contact_Id { get; set; }
        public string Contact_Name { get; set; }
        public string Department { get; set; }
        public Nullable<bool> Contact_Status { get; set; }
        public int Customer_Id { get; set; }
        public string Customer_Name { get; set; }
        public Nullable<bool> Key_Account { get; set; }
        /// <summary>
        /// Customer_Status is a plain bool but Key_Account is nullable, so only Key_Account needs a
        /// null check.
        /// </summary>
        public bool Customer_Status { get; set; }
        public int Location_Id { get; set; }
        public string Location_Name { get; set; }
        public int Site_User_Id { get; set; }
        public string Customer_Name_BL { get; set; }
        public string Contact_Name_BL { get; set; }
        public int Updated_By { get; set; }
        public System.DateTime Updated_Date { get; set; }
        public string Customer_Code { get; set; }
        public Nullable<int> Business_Type { get; set; }
        public Nullable<int> Customer_Type { get; set; }
        public Nullable<int> Customer_Group { get; set; }
        public string Department_BL { get; set; }
        public string Mobile { get; set; }
    }
}
