/*
 * Entity row pairing a menu with an integer access type, plus navigation properties to Menu and
 * ParameterDet.
 */
namespace DataAccess
{
    public partial class MenuAccess
    {
        public int MenuAccessId { get; set; }
        public int MenuId { get; set; }
        public int AccessType { get; set; }
    
        public virtual Menu Menu { get; set; }
        public virtual ParameterDet ParameterDet { get; set; }
    }
}
