/*
 * Holds a customer's codes, names, classification numbers, location and update stamp, with
 * reference properties to a Site_User, a Location, four ParameterDet entries and its contacts.
 */
namespace DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public  class Customer
    {
        public Customer()
        {
            this.Contacts = new HashSet<Contact>();
        }
    
        public int Customer_Id { get; set; }
        public string Customer_Code { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Name_BL { get; set; }
        public Nullable<int> Business_Type { get; set; }
        public Nullable<int> Customer_Type { get; set; }
        public Nullable<int> Customer_Group { get; set; }
        /// <summary>
        /// Location_Id is nullable, so a customer can exist without a location; nothing in the
        /// class keeps this id in step with the Location reference.
        /// </summary>
        public Nullable<int> Location_Id { get; set; }
        public Nullable<bool> Key_Account { get; set; }
        public bool Status { get; set; }
        public int Updated_By { get; set; }
        public System.DateTime Updated_Date { get; set; }
        public Nullable<int> Sales_Channel { get; set; }
    
        public virtual Site_User Site_User { get; set; }
        /// <summary>
        /// There are four separate ParameterDet references; the class does not tie any of them to
        /// Business_Type, Customer_Type, Customer_Group or Sales_Channel.
        /// </summary>
        public virtual ParameterDet ParameterDet { get; set; }
        public virtual ParameterDet ParameterDet1 { get; set; }
        public virtual ParameterDet ParameterDet2 { get; set; }
        public virtual Location Location { get; set; }
        public virtual ICollection<Contact> Contacts { get; set; }
        public virtual ParameterDet ParameterDet3 { get; set; }
    }
}
