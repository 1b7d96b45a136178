/*
 * Entity row linking a menu and a role to a page URL string, with navigation properties for both.
 */
namespace DataAccess
{
    public partial class MenuRolePage
    {
        public int MenuRoleId { get; set; }
        public int MenuId { get; set; }
        public int RoleId { get; set; }
        public string PageUrl { get; set; }
    
        public virtual Menu Menu { get; set; }
        public virtual Role Role { get; set; }
    }
}
