/*
 * Carries one parameter detail entry with its code, values, descriptions and sort order, all
 * optional.
 */
using System;
namespace DataAccess
{
    
    public  class GetParameter_Result
    {
        public Nullable<int> ParameterDetId { get; set; }
        public Nullable<int> ParameterId { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// ParameterValue is a number and ParameterText its text; neither is derived from the other
        /// here.
        /// </summary>
        public Nullable<int> ParameterValue { get; set; }
        public string ParameterText { get; set; }
        public string Description { get; set; }
        public string DescriptionBL { get; set; }
        public Nullable<int> SortOrder { get; set; }
    }
}
