/*
 * Monthly figures for one site user, placed by Month and Year; the three amounts are nullable, so
 * an unset figure stays distinct from zero.
 */
namespace DataAccess
{
    using System;
    
    public partial class Target
    {
        public int Target_Id { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int Site_User_Id { get; set; }
        public Nullable<int> Sales { get; set; }
        public Nullable<int> Collection { get; set; }
        public Nullable<int> Secondary_Sales { get; set; }
    
        public virtual Site_User Site_User { get; set; }
    }
}
