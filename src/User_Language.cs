/*
 * Join row linking one Site_User to one ParameterDet, alongside a Language_Id value.
 */
namespace DataAccess
{
    public partial class User_Language
    {
        public int User_Language_Id { get; set; }
        public int Site_User_Id { get; set; }
        public int Language_Id { get; set; }
    
        public virtual Site_User Site_User { get; set; }
        public virtual ParameterDet ParameterDet { get; set; }
    }
}
