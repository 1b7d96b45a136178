/*
 * Carries the same fields, with the same types, as GetUserRoleLocationRegionCountry_Result: a user
 * with role, location, region and country.
 */
namespace DataAccess
{
    public  class GetReporteesForUserCreation_Result
    {
        /// <summary>
        /// All the ids here are plain ints, so every row names a role, a location, a region and a
        /// country.
        /// </summary>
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
