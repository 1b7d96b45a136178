/*
 * Carries a country's id and name only.
 */
namespace DataAccess
{
    public  class GetCountry_Result
    {
        public int Country_Id { get; set; }
        public string Country_Name { get; set; }
    }
}
