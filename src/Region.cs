/*
 * A named region belonging to one country and grouping its Locations; Country_Id pairs with the
 * Country navigation property.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public partial class Region
    {
        public Region()
        {
            // Starts empty, so Locations can be added at once.
            this.Locations = new HashSet<Location>();
        }
    
        public int Region_Id { get; set; }
        public string Region_Name { get; set; }
        public int Country_Id { get; set; }
    
        public virtual Country Country { get; set; }
        public virtual ICollection<Location> Locations { get; set; }
    }
}
