/*
 * Result row carrying a diagram's binary definition and an optional version number.
 */
namespace DataAccess
{
    using System;
    
    public partial class sp_helpdiagramdefinition_Result
    {
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
