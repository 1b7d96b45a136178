/*
 * Flattens a DSR entry with its contact, customer and location names into one shape keyed by
 * DSR_Id.
 */
using System;
namespace DataAccess
{
    
    public  class DsrContactCustomerLocationView
    {
        public int Site_User_Id { get; set; }
        public int DSR_Id { get; set; }
        public int Contact_Id { get; set; }
        public string Contact_Name { get; set; }
        public System.DateTime Date { get; set; }
        public int Customer_Id { get; set; }
        public bool Contact_Status { get; set; }
        public string Customer_Name { get; set; }
        /// <summary>
        /// Location_Id is nullable while Customer_Id is not, so a row can have a customer with no
        /// location; Location_Name and Location_Name_BL may then be null.
        /// </summary>
        public Nullable<int> Location_Id { get; set; }
        public bool Customer_Status { get; set; }
        public string Location_Name { get; set; }
        public string Customer_Name_BL { get; set; }
        public string Contact_Name_BL { get; set; }
        public int Updated_By { get; set; }
        public System.DateTime Updated_Date { get; set; }
        public string Location_Name_BL { get; set; }
    }
}
