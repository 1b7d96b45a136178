/*
 * Holds a country by id and name, with the holidays and regions under it as collections that the
 * constructor starts as empty sets.
 */
namespace DataAccess
{
    using System.Collections.Generic;
    
    public  class Country
    {
        public Country()
        {
            this.Holidays = new HashSet<Holiday>();
            this.Regions = new HashSet<Region>();
        }
    
        public int Country_Id { get; set; }
        public string Country_Name { get; set; }
    
        public virtual ICollection<Holiday> Holidays { get; set; }
        public virtual ICollection<Region> Regions { get; set; }
    }
}
