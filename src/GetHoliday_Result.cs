/*
 * Carries a holiday's id, date, country id and a numeric type.
 */
using System;
namespace DataAccess
{
    
    public  class GetHoliday_Result
    {
        public int Holiday_Id { get; set; }
        public System.DateTime Date { get; set; }
        public int Country_Id { get; set; }
        public int Holiday_Type { get; set; }
    }
}
