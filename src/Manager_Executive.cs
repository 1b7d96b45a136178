/*
 * Links a manager to an executive by two ids and holds one Site_User reference.
 */
namespace DataAccess
{
    public  class Manager_Executive
    {
        public int Manager_Exec_Id { get; set; }
        public int Executive_Id { get; set; }
        public int Manager_Id { get; set; }
    
        /// <summary>
        /// There is one reference for two ids; the class does not say which id it matches.
        /// </summary>
        public virtual Site_User Site_User { get; set; }
    }
}
