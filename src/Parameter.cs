/*
 * Lookup header that owns a set of ParameterDet entries, which point back to it through their
 * ParameterId.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public partial class Parameter
    {
        public Parameter()
        {
            // Starts empty, so entries can be added without a null check.
            this.ParameterDets = new HashSet<ParameterDet>();
        }
    
        public int ParameterId { get; set; }
        public string ParameterText { get; set; }
    
        public virtual ICollection<ParameterDet> ParameterDets { get; set; }
    }
}
