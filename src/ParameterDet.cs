/*
 * One value of a Parameter lookup, holding a code, a numeric value, two descriptions and a sort
 * position, which many other record types point back to. The constructor starts every reverse
 * collection as an empty set, so a new entry can take related rows without a null check.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public partial class ParameterDet
    {
        public ParameterDet()
        {
            // Four separate Customer collections are kept apart here; their numbered names alone
            // do not show which Customer reference each one follows.
            this.Customers = new HashSet<Customer>();
            this.Customers1 = new HashSet<Customer>();
            this.Customers2 = new HashSet<Customer>();
            this.Holidays = new HashSet<Holiday>();
            this.Menus = new HashSet<Menu>();
            this.MenuAccesses = new HashSet<MenuAccess>();
            this.RoleRights = new HashSet<RoleRight>();
            this.User_Language = new HashSet<User_Language>();
            this.Customers3 = new HashSet<Customer>();
        }
    
        public int ParameterDetId { get; set; }
        /// <summary>
        /// Holds the owning Parameter's key and pairs with the Parameter navigation property below.
        /// </summary>
        public int ParameterId { get; set; }
        public int ParameterValue { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Description_BL { get; set; }
        public int SortOrder { get; set; }
    
        public virtual ICollection<Customer> Customers { get; set; }
        public virtual ICollection<Customer> Customers1 { get; set; }
        public virtual ICollection<Customer> Customers2 { get; set; }
        public virtual ICollection<Holiday> Holidays { get; set; }
        public virtual ICollection<Menu> Menus { get; set; }
        public virtual ICollection<MenuAccess> MenuAccesses { get; set; }
        public virtual Parameter Parameter { get; set; }
        public virtual ICollection<RoleRight> RoleRights { get; set; }
        public virtual ICollection<User_Language> User_Language { get; set; }
        public virtual ICollection<Customer> Customers3 { get; set; }
    }
}
