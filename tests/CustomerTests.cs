/*
 * Checks how customers, their contacts and visit reports map onto the database and what the
 * context's queries and views return for them. Each test seeds rows through StoreCustomers and the
 * base class helpers, then reads them back in a fresh context. Lookup columns point at
 * ParameterDet rows made by StoreLookup, whose ids and Description texts come from the parameter
 * id and codes; that is where values such as 51 and "Sell text" come from.
 */
namespace DataAccess.Tests
{
    using System;
    using System.Linq;
    using Xunit;

    public class CustomerTests : DatabaseTest
    {
        private static readonly DateTime Day = new DateTime(2026, 12, 1);

        /// <summary>
        /// Customer 8 is active at location 3 with every lookup set, an active contact 12 and an
        /// inactive contact 13; 9 is active without a location; 10 is inactive at location 3;
        /// 11 is active at location 3 with only an inactive contact 14. User 20 is at location 19,
        /// which has no customers.
        /// </summary>
        private void StoreCustomers()
        {
            StorePeople();
            Store(new Location { Location_Id = 19, Location_Name = "Sohar", Region_Id = 2 },
                new Site_User { Site_User_Id = 20, Name = "Ali", Role_Id = 4, Location_Id = 19 });
            // Parameter 5 yields details 51 to 54 with codes Business, Type, Group and Channel and
            // descriptions such as "Business text"; customer 8 puts them on its four lookup
            // columns in that order.
            StoreLookup(5, "Customer Lookup", "Business", "Type", "Group", "Channel");
            Store(new Customer { Customer_Id = 8, Customer_Name = "Al Noor", Business_Type = 51, Customer_Type = 52, Customer_Group = 53, Sales_Channel = 54, Location_Id = 3, Status = true, Updated_By = 5, Updated_Date = Day },
                new Customer { Customer_Id = 9, Customer_Name = "Nowhere", Status = true, Updated_By = 6, Updated_Date = Day },
                new Customer { Customer_Id = 10, Customer_Name = "Closed", Location_Id = 3, Status = false, Updated_By = 6, Updated_Date = Day },
                new Customer { Customer_Id = 11, Customer_Name = "Quiet", Location_Id = 3, Status = true, Updated_By = 6, Updated_Date = Day },
                new Contact { Contact_Id = 12, Contact_Name = "Hamed", Customer_Id = 8, Status = true },
                new Contact { Contact_Id = 13, Contact_Name = "Former", Customer_Id = 8, Status = false },
                new Contact { Contact_Id = 14, Contact_Name = "Gone", Customer_Id = 11, Status = false });
        }

        [Fact]
        public void CustomersLoadEachLookupOnItsOwnColumnTheirUpdaterAndContacts()
        {
            StoreCustomers();

            using (var db = NewContext())
            {
                var customer = db.Customers.Find(8);
                // The numbered ParameterDet navigations follow Business_Type, Customer_Type,
                // Customer_Group and Sales_Channel in that order, so detail 51 comes back on
                // ParameterDet and 54 on ParameterDet3.
                Assert.Equal(new[] { "Business", "Type", "Group", "Channel" },
                    new[] { customer.ParameterDet.Code, customer.ParameterDet1.Code, customer.ParameterDet2.Code, customer.ParameterDet3.Code });
                // Each detail lists the customer in the collection with the matching suffix;
                // Assert.Same holds because one context hands back the same tracked instance.
                Assert.Same(customer, db.ParameterDets.Find(51).Customers.Single());
                Assert.Same(customer, db.ParameterDets.Find(52).Customers1.Single());
                Assert.Same(customer, db.ParameterDets.Find(53).Customers2.Single());
                Assert.Same(customer, db.ParameterDets.Find(54).Customers3.Single());
                Assert.Equal("Maryam", customer.Site_User.Name);
                Assert.Same(customer, db.Site_User.Find(5).Customers.Single());
                Assert.Same(customer, db.Contacts.Find(12).Customer);
                Assert.Equal(2, customer.Contacts.Count);
                Assert.Null(db.Customers.Find(9).Location);
                // Location 3 holds customers 8, 10 and 11, and the inactive 10 still counts, so
                // this navigation does not filter on Status.
                Assert.Equal(3, db.Locations.Find(3).Customers.Count);

                Assert.Equal(54, db.GetCustomer().Single(c => c.Customer_Id == 8).Sales_Channel);
                Assert.Equal(new[] { 12, 13 }, db.GetContact().Where(c => c.Customer_Id == 8).Select(c => c.Contact_Id).OrderBy(id => id));
                Assert.Equal("Quiet", db.GetContactWithCustName().Single(c => c.Contact_Id == 14).Customer_Name);
            }
        }

        [Fact]
        public void ActiveCustomerViewsKeepActiveCustomersWithALocationForEachUserThere()
        {
            StoreCustomers();

            using (var db = NewContext())
            {
                // Customer 9 drops out for having no location and 10 for being inactive, which
                // leaves 8 and 11.
                Assert.Equal(new[] { 8, 11 }, db.ActiveCustomerLocationRegionCountryViews.Select(v => v.Customer_Id).OrderBy(id => id));
                var view = db.ActiveCustomerLocationRegionCountryViews.Single(v => v.Customer_Id == 8);
                Assert.Equal(new[] { "Ruwi", "Muscat", "Oman" }, new[] { view.Location_Name, view.Region_Name, view.Country_Name });
                // User 20's location 19 has no customers, so nothing comes back for that user,
                // while user 6 at location 3 sees both of its active customers.
                Assert.Empty(db.ActiveCustomerLocationRegionCountry().Where(r => r.Site_User_Id == 20));
                Assert.Equal(new[] { 8, 11 }, db.ActiveCustomerLocationRegionCountry().Where(r => r.Site_User_Id == 6).Select(r => r.Customer_Id).OrderBy(id => id));

                var values = db.GetActiveCustomerLocationRegionCountry().Where(r => r.Site_User_Id == 6).OrderBy(r => r.Customer_Id).ToList();
                // Row 0 is customer 8: its updater 5 is Maryam, and the lookup values are the
                // details' Description texts from StoreLookup.
                Assert.Equal(new[] { "Maryam", "Business text", "Type text", "Group text" },
                    new[] { values[0].Updated_By_Value, values[0].Business_Type_Value, values[0].Customer_Type_Value, values[0].Customer_Group_Value });
                // Customer 11 was updated by user 6 and has no Business_Type, so the name is Salim
                // and the lookup value is null.
                Assert.Equal("Salim", values[1].Updated_By_Value);
                Assert.Null(values[1].Business_Type_Value);

                var contacts = db.GetActiveContactCustomerLocation().Where(r => r.Site_User_Id == 6).OrderBy(r => r.Customer_Id).ToList();
                // There is one row per customer. Customer 8 appears only with its active contact
                // 12, and customer 11, whose only contact is inactive, still appears with null
                // contact fields.
                Assert.Equal(new[] { 8, 11 }, contacts.Select(r => r.Customer_Id));
                Assert.Equal(12, contacts[0].Contact_Id);
                Assert.True(contacts[0].Contact_Status);
                Assert.Null(contacts[1].Contact_Id);
                Assert.Null(contacts[1].Contact_Name);
                Assert.Equal(4, db.ActiveContactCustomerLocationViews.Count());
                Assert.Empty(db.GetActiveContactCustomerLocation().Where(r => r.Site_User_Id == 20));
            }
        }

        [Fact]
        public void VisitReportsLoadTheirUserAndContactAndDayHeadersStore()
        {
            StoreCustomers();
            StoreLookup(6, "Objective", "Sell");
            // Parameter 6 yields detail 61 with description Sell text. DSRs 15 and 16 belong to
            // user 6, on active contact 12 and inactive contact 13, and DSR 17 belongs to user 5
            // with the objective Business, which is a code only under parameter 5.
            Store(new DSR { DSR_Id = 15, Site_User_Id = 6, Date = Day, Contact_Id = 12, Objective = "Sell", Time_In = new TimeSpan(9, 30, 0), Collection = 100 },
                new DSR { DSR_Id = 16, Site_User_Id = 6, Date = Day, Contact_Id = 13, Objective = "Chat" },
                new DSR { DSR_Id = 17, Site_User_Id = 5, Date = Day, Contact_Id = 12, Objective = "Business" },
                new DSR_Header { DSR_Head_Id = 18, Date = Day, Site_User_Id = 6, Morning_Time_In = new TimeSpan(8, 0, 0) });

            using (var db = NewContext())
            {
                var report = db.DSRs.Find(15);
                Assert.Equal("Salim", report.Site_User.Name);
                Assert.Equal("Al Noor", report.Contact.Customer.Customer_Name);
                Assert.Equal(new TimeSpan(9, 30, 0), report.Time_In);
                Assert.Equal(2, db.Site_User.Find(6).DSRs.Count);
                Assert.Equal(2, db.Contacts.Find(12).DSRs.Count);
                var header = db.DSR_Header.Single();
                Assert.Equal(6, header.Site_User_Id);
                Assert.Null(header.Evening_Time_In);

                Assert.Equal(100, db.GetDSR().Single(d => d.DSR_Id == 15).Collection);
                Assert.Equal(new TimeSpan(8, 0, 0), db.GetDSRHeader().Single(h => h.Site_User_Id == 6).Morning_Time_In);
                var joined = db.DsrContactCustomerLocationViews.Single(v => v.DSR_Id == 16);
                // DSR 16 reaches the inactive contact 13, its customer 8, that customer's location
                // 3 and its updater 5 through the joined view.
                Assert.Equal(new object[] { "Former", false, "Al Noor", "Ruwi", 5 }, new object[] { joined.Contact_Name, joined.Contact_Status, joined.Customer_Name, joined.Location_Name, joined.Updated_By });
                // DSR 16 is left out because contact 13 is inactive.
                Assert.Equal(new[] { 15, 17 }, db.GetActiveDsrContactCustomerLocation().Select(r => r.DSR_Id).OrderBy(id => id));
                Assert.False(db.DSRReportViews.Single(v => v.Contact_Id == 13).Status_Contact);

                var reports = db.GetExecutiveReport().Where(r => r.Site_User_Id == 6).OrderBy(r => r.Contact_Id).ToList();
                Assert.Equal(new object[] { "Sell text", 61, "Al Noor", 100 }, new object[] { reports[0].ObjectiveValue, reports[0].ParameterDetId, reports[0].Customer_Name, reports[0].Collection });
                // DSR 16's objective Chat is no code of the objective lookup, so both lookup
                // fields are null.
                Assert.Null(reports[1].ObjectiveValue);
                Assert.Null(reports[1].ParameterDetId);
                // Business is the code of detail 51, but that detail belongs to parameter 5, and
                // the test expects no match, so the lookup must not pick up codes from other
                // parameters.
                Assert.Null(db.GetExecutiveReport().Single(r => r.Site_User_Id == 5).Code);
            }
        }
    }
}
