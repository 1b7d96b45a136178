/*
 * Holds a location by id and names under a region, with the customers and site users placed there
 * as collections.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public  class Location
    {
        public Location()
        {
            // Both sets start empty so items can be added at once; note that Site_User here is a
            // collection even though its name is singular.
            this.Customers = new HashSet<Customer>();
            this.Site_User = new HashSet<Site_User>();
        }
    
        public int Location_Id { get; set; }
        public string Location_Name { get; set; }
        public string Location_Name_BL { get; set; }
        public int Region_Id { get; set; }
    
        public virtual ICollection<Customer> Customers { get; set; }
        public virtual Region Region { get; set; }
        public virtual ICollection<Site_User> Site_User { get; set; }
    }
}
