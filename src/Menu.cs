/*
 * Holds a menu entry with an optional parent id, status and order, plus its access, role page and
 * role right sets and a ParameterDet reference.
 */
namespace DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public  class Menu
    {
        /// <summary>
        /// The three sets start empty so items can be added at once; a setter can still replace any
        /// of them with null.
        /// </summary>
        public Menu()
        {
            this.MenuAccesses = new HashSet<MenuAccess>();
            this.MenuRolePages = new HashSet<MenuRolePage>();
            this.RoleRights = new HashSet<RoleRight>();
        }
    
        public int MenuId { get; set; }
        public string MenuName { get; set; }
        /// <summary>
        /// MenuParentId is nullable, so a menu can have no parent; the class does not check that
        /// the parent exists.
        /// </summary>
        public Nullable<int> MenuParentId { get; set; }
        public int MenuStatus { get; set; }
        public int MenuOrder { get; set; }
    
        public virtual ICollection<MenuAccess> MenuAccesses { get; set; }
        public virtual ICollection<MenuRolePage> MenuRolePages { get; set; }
        public virtual ICollection<RoleRight> RoleRights { get; set; }
        public virtual ParameterDet ParameterDet { get; set; }
    }
}
