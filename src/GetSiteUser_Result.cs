/*
 * Carries the same fields as GetUser_Result except Language_Id.
 */
namespace DataAccess
{
    public  class GetSiteUser_Result
    {
        public int Site_User_Id { get; set; }
        public int Role_Id { get; set; }
        public int Location_Id { get; set; }
        public string Name { get; set; }
        public string Login_Name { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public bool Status { get; set; }
        /// <summary>
        /// Employee_Code is a string separate from Site_User_Id and is not derived from it.
        /// </summary>
        public string Employee_Code { get; set; }
    }
}
