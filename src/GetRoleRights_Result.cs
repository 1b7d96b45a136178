/*
 * Carries one menu entry with its parent, status, page and five access flags for a role.
 */
using System;
namespace DataAccess
{
    
    public  class GetRoleRights_Result
    {
        public int MenuId { get; set; }
        public string MenuName { get; set; }
        public Nullable<int> MenuParentId { get; set; }
        public int MenuStatus { get; set; }
        public int MenuOrder { get; set; }
        public string ParentMenuName { get; set; }
        /// <summary>
        /// ParentNChildMenu is a separate string from MenuName and ParentMenuName; it is not built
        /// from them here.
        /// </summary>
        public string ParentNChildMenu { get; set; }
        public int MenuStatusId { get; set; }
        public string MenuStatusName { get; set; }
        public string PageUrl { get; set; }
        /// <summary>
        /// The access flags are nullable bools, and a test such as ViewAccess == true treats null
        /// the same as false.
        /// </summary>
        public Nullable<bool> ViewAccess { get; set; }
        public Nullable<bool> CreateAccess { get; set; }
        public Nullable<bool> ModifyAccess { get; set; }
        public Nullable<bool> DeleteAccess { get; set; }
        public Nullable<bool> PrintAccess { get; set; }
    }
}
