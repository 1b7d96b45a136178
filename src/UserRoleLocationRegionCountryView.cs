/*
 * Flat read row joining a site user with the names and ids of its role, location, region and
 * country, so a listing needs no navigation properties. It has no collections or links of its own.
 */
namespace DataAccess
{
    public partial class UserRoleLocationRegionCountryView
    {
        public int Site_User_Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public bool Status { get; set; }
        public int Role_Id { get; set; }
        public string Role_Name { get; set; }
        public int Location_Id { get; set; }
        public string Location_Name { get; set; }
        public int Region_Id { get; set; }
        public string Region_Name { get; set; }
        public int Country_Id { get; set; }
        public string Country_Name { get; set; }
    }
}
