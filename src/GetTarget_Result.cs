/*
 * Carries one user's targets for a month and year, with each amount optional.
 */
using System;
namespace DataAccess
{
    
    public  class GetTarget_Result
    {
        public int Target_Id { get; set; }
        /// <summary>
        /// Month and Year are plain ints with no range check here, so a value such as 13 is not
        /// rejected by this class.
        /// </summary>
        public int Month { get; set; }
        public int Year { get; set; }
        public int Site_User_Id { get; set; }
        public Nullable<int> Sales { get; set; }
        public Nullable<int> Collection { get; set; }
        public Nullable<int> Secondary_Sales { get; set; }
    }
}
