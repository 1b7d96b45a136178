/*
 * Holds an absence record: a date, the user it belongs to (by Site_User_Id and by Site_User
 * reference), and a three-state OnLeave flag.
 */
using System;
namespace DataAccess
{
    
    public  class Absent
    {
        public int Absent_Id { get; set; }
        public DateTime Date { get; set; }
        public int Site_User_Id { get; set; }
        public Nullable<bool> OnLeave { get; set; }
    
        public virtual Site_User Site_User { get; set; }
    }
}
