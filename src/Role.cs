/*
 * A named role tied to its menu pages, menu rights and the site users who hold it.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public partial class Role
    {
        public Role()
        {
            // All three reverse collections begin empty, never null, for a newly built Role.
            this.MenuRolePages = new HashSet<MenuRolePage>();
            this.RoleRights = new HashSet<RoleRight>();
            this.Site_User = new HashSet<Site_User>();
        }
    
        public int Role_Id { get; set; }
        public string Role_Name { get; set; }
    
        public virtual ICollection<MenuRolePage> MenuRolePages { get; set; }
        public virtual ICollection<RoleRight> RoleRights { get; set; }
        public virtual ICollection<Site_User> Site_User { get; set; }
    }
}
