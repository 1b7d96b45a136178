/*
 * Links a Role to a Menu with an AccessType value, and also references a ParameterDet.
 */
namespace DataAccess
{
    public partial class RoleRight
    {
        public int RightsId { get; set; }
        public int RoleId { get; set; }
        public int MenuId { get; set; }
        public int AccessType { get; set; }
    
        public virtual Menu Menu { get; set; }
        public virtual Role Role { get; set; }
        public virtual ParameterDet ParameterDet { get; set; }
    }
}
