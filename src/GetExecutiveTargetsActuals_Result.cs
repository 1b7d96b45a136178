/*
 * Carries actual and target pairs for collection, LPO and secondary sales; any of the six may be
 * null.
 */
using System;
namespace DataAccess
{
    
    public  class GetExecutiveTargetsActuals_Result
    {
        /// <summary>
        /// No ratio is held here; with nullable ints, 80 minus a null target gives null, not 80.
        /// </summary>
        public Nullable<int> Collection_Actual { get; set; }
        public Nullable<int> Collection_Target { get; set; }
        public Nullable<int> Lpo_Actual { get; set; }
        public Nullable<int> Lpo_Target { get; set; }
        public Nullable<int> Secondary_Sales_Actual { get; set; }
        public Nullable<int> Secondary_Sales_Target { get; set; }
    }
}
