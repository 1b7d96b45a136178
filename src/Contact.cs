/*
 * Holds a contact under a customer, with Customer_Id and a Customer reference side by side, plus
 * the set of DSR entries that point at it.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public  class Contact
    {
        public Contact()
        {
            // Starting with an empty set lets callers add DSRs to a new Contact without a null
            // check; the public setter can still replace the set with null.
            this.DSRs = new HashSet<DSR>();
        }
    
        public int Contact_Id { get; set; }
        public string Contact_Name { get; set; }
        public string Contact_Name_BL { get; set; }
        public int Customer_Id { get; set; }
        public string Department { get; set; }
        public string Department_BL { get; set; }
        public string Mobile { get; set; }
        public bool Status { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual ICollection<DSR> DSRs { get; set; }
    }
}
