/*
 * Carries a site user's login and profile fields, with an optional language id.
 */
using System;
namespace DataAccess
{
    
    public  class GetUser_Result
    {
        public int Site_User_Id { get; set; }
        public int Role_Id { get; set; }
        public int Location_Id { get; set; }
        public string Name { get; set; }
        public string Login_Name { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public bool Status { get; set; }
        public string Employee_Code { get; set; }
        /// <summary>
        /// Language_Id is the one field that GetSiteUser_Result lacks; it is nullable, so a user
        /// can have none.
        /// </summary>
        public Nullable<int> Language_Id { get; set; }
    }
}
