/*
 * Carries a role's id and name.
 */
namespace DataAccess
{
    public  class GetRole_Result
    {
        public int Role_Id { get; set; }
        public string Role_Name { get; set; }
    }
}
