/*
 * Holds a holiday date for a country, with a numeric type and references to its Country and to a
 * ParameterDet.
 */
namespace DataAccess
{
    using System;
    
    public  class Holiday
    {
        public int Holiday_Id { get; set; }
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Country_Id is kept beside the Country reference; nothing in the class keeps the two in
        /// step.
        /// </summary>
        public int Country_Id { get; set; }
        public int Holiday_Type { get; set; }
    
        public virtual Country Country { get; set; }
        public virtual ParameterDet ParameterDet { get; set; }
    }
}
