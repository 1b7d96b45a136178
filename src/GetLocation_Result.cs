/*
 * Carries a location's id, names and the id of its region.
 */
namespace DataAccess
{
    public  class GetLocation_Result
    {
        public int Location_Id { get; set; }
        public string Location_Name { get; set; }
        public string Location_Name_BL { get; set; }
        public int Region_Id { get; set; }
    }
}
