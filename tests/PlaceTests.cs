/*
 * Checks the country, region and location chain, holidays, and parameter lookups, each test
 * seeding rows through the base class helpers and reading them back in a fresh context.
 */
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
            // Holiday_Type 71 is the first detail of parameter 7, code National.
            Store(new Holiday { Holiday_Id = 8, Date = new DateTime(2026, 11, 18), Country_Id = 1, Holiday_Type = 71 });

            using (var db = NewContext())
            {
                var location = db.Locations.Find(3);
                Assert.Equal("Muscat", location.Region.Region_Name);
                Assert.Equal("Oman", location.Region.Country.Country_Name);
                // Both users from StorePeople sit at location 3.
                Assert.Equal(new[] { "Maryam", "Salim" }, location.Site_User.Select(u => u.Name).OrderBy(n => n));
                var holiday = location.Region.Country.Holidays.Single();
                Assert.Equal("National", holiday.ParameterDet.Code);
                Assert.Same(holiday, db.ParameterDets.Find(71).Holidays.Single());
                Assert.Equal("Ruwi", db.Countries.Find(1).Regions.Single().Locations.Single().Location_Name);

                Assert.Equal("Oman", db.GetCountry().Single(c => c.Country_Id == 1).Country_Name);
                Assert.Equal(1, db.GetRegion().Single(r => r.Region_Id == 2).Country_Id);
                Assert.Equal(2, db.GetLocation().Single(l => l.Location_Id == 3).Region_Id);
                Assert.Equal(71, db.GetHoliday().Single(h => h.Country_Id == 1).Holiday_Type);
            }
        }

        [Fact]
        public void ParameterDetailsBelongToTheirParameter()
        {
            StoreLookup(1, "Objective", "Visit", "Collect");
            StoreLookup(2, "Language", "EN");
            // Detail 23 is added by hand beside 21, the one detail StoreLookup makes for parameter
            // 2, and it is the only row with Description_BL set.
            Store(new ParameterDet { ParameterDetId = 23, ParameterId = 2, ParameterValue = 3, Code = "AR", Description = "Arabic", Description_BL = "عربي", SortOrder = 3 });

            using (var db = NewContext())
            {
                Assert.Equal(new[] { "Visit", "Collect" }, db.Parameters.Find(1).ParameterDets.OrderBy(d => d.SortOrder).Select(d => d.Code));
                // Detail 21 is parameter 2's EN, so its parent text is Language.
                Assert.Equal("Language", db.ParameterDets.Find(21).Parameter.ParameterText);

                // The query joins in the parameter's text and returns Description_BL under the
                // name DescriptionBL.
                var arabic = db.GetParameter().Single(p => p.ParameterDetId == 23);
                Assert.Equal(new object[] { 2, "Language", "AR", 3, "Arabic", "عربي", 3 },
                    new object[] { arabic.ParameterId, arabic.ParameterText, arabic.Code, arabic.ParameterValue, arabic.Description, arabic.DescriptionBL, arabic.SortOrder });
            }
        }
    }
}
