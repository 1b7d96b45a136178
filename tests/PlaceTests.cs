namespace DataAccess.Tests
{
    using System;
    using System.Linq;
    using Xunit;

    public class PlaceTests : DatabaseTest
    {
        [Fact]
        public void GeographyAndHolidaysLoadThroughTheirIdColumns()
        {
            StorePeople();
            StoreLookup(7, "Holiday Type", "National");
            Store(new Holiday { Holiday_Id = 8, Date = new DateTime(2026, 11, 18), Country_Id = 1, Holiday_Type = 71 });

            using (var db = NewContext())
            {
                var location = db.Locations.Find(3);
                Assert.Equal("Muscat", location.Region.Region_Name);
                Assert.Equal("Oman", location.Region.Country.Country_Name);
                Assert.Equal(new[] { "Maryam", "Salim" }, location.Site_User.Select(u => u.Name).OrderBy(n => n));
                var holiday = location.Region.Country.Holidays.Single();
                Assert.Equal("National", holiday.ParameterDet.Code);
                Assert.Same(holiday, db.ParameterDets.Find(71).Holidays.Single());
                Assert.Equal("Ruwi", db.Countries.Find(1).Regions.Single().Locations.Single().Location_Name);
            }
        }

        [Fact]
        public void ParameterDetailsBelongToTheirParameter()
        {
            StoreLookup(1, "Objective", "Visit", "Collect");
            StoreLookup(2, "Language", "EN");

            using (var db = NewContext())
            {
                Assert.Equal(new[] { "Visit", "Collect" }, db.Parameters.Find(1).ParameterDets.OrderBy(d => d.SortOrder).Select(d => d.Code));
                Assert.Equal("Language", db.ParameterDets.Find(21).Parameter.ParameterText);
            }
        }
    }
}
