/*
 * A site user account with login details, an email, a status flag and an employee code, tied to
 * one Role and one Location through Role_Id and Location_Id. It is also the parent of the user's
 * customers, DSRs, targets, language links, absences and Manager_Executive rows, and the
 * constructor starts each of those as an empty set.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public partial class Site_User
    {
        public Site_User()
        {
            this.Customers = new HashSet<Customer>();
            this.DSRs = new HashSet<DSR>();
            this.Manager_Executive = new HashSet<Manager_Executive>();
            this.Targets = new HashSet<Target>();
            this.User_Language = new HashSet<User_Language>();
            this.Absents = new HashSet<Absent>();
        }
    
        /// <summary>
        /// Key that Target.Site_User_Id and User_Language.Site_User_Id carry back to this user.
        /// </summary>
        public int Site_User_Id { get; set; }
        public int Role_Id { get; set; }
        public int Location_Id { get; set; }
        public string Name { get; set; }
        public string Login_Name { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public bool Status { get; set; }
        public string Employee_Code { get; set; }
    
        public virtual ICollection<Customer> Customers { get; set; }
        public virtual ICollection<DSR> DSRs { get; set; }
        public virtual ICollection<Manager_Executive> Manager_Executive { get; set; }
        public virtual Role Role { get; set; }
        public virtual ICollection<Target> Targets { get; set; }
        public virtual ICollection<User_Language> User_Language { get; set; }
        public virtual Location Location { get; set; }
        public virtual ICollection<Absent> Absents { get; set; }
    }
}
