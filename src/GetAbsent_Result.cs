/*
 * Carries the Absent fields with every one of them nullable, including the id and date.
 */
using System;
namespace DataAccess
{
    
    public  class GetAbsent_Result
    {
        public Nullable<int> Absent_Id { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<int> Site_User_Id { get; set; }
        public Nullable<bool> OnLeave { get; set; }
    }
}
