namespace DataAccess.Tests
{
    using System;
    using System.Linq;
    using Xunit;

    public class CustomerTests : DatabaseTest
    {
        private static readonly DateTime Day = new DateTime(2026, 12, 1);

        [Fact]
        public void CustomersLoadEachLookupOnItsOwnColumnTheirUpdaterAndContacts()
        {
            StorePeople();
            StoreLookup(5, "Customer Lookup", "Business", "Type", "Group", "Channel");
            Store(new Customer { Customer_Id = 8, Customer_Name = "Al Noor", Business_Type = 51, Customer_Type = 52, Customer_Group = 53, Sales_Channel = 54, Location_Id = 3, Status = true, Updated_By = 5, Updated_Date = Day },
                new Customer { Customer_Id = 9, Customer_Name = "Nowhere", Status = true, Updated_By = 6, Updated_Date = Day },
                new Contact { Contact_Id = 10, Contact_Name = "Hamed", Customer_Id = 8, Status = true });

            using (var db = NewContext())
            {
                var customer = db.Customers.Find(8);
                Assert.Equal(new[] { "Business", "Type", "Group", "Channel" },
                    new[] { customer.ParameterDet.Code, customer.ParameterDet1.Code, customer.ParameterDet2.Code, customer.ParameterDet3.Code });
                Assert.Same(customer, db.ParameterDets.Find(51).Customers.Single());
                Assert.Same(customer, db.ParameterDets.Find(52).Customers1.Single());
                Assert.Same(customer, db.ParameterDets.Find(53).Customers2.Single());
                Assert.Same(customer, db.ParameterDets.Find(54).Customers3.Single());
                Assert.Equal("Maryam", customer.Site_User.Name);
                Assert.Same(customer, db.Site_User.Find(5).Customers.Single());
                Assert.Same(customer, db.Locations.Find(3).Customers.Single());
                Assert.Same(customer, customer.Contacts.Single().Customer);
                var nowhere = db.Customers.Find(9);
                Assert.Null(nowhere.Location);
                Assert.Null(nowhere.ParameterDet);
            }
        }

        [Fact]
        public void VisitReportsLoadTheirUserAndContactAndDayHeadersStore()
        {
            StorePeople();
            Store(new Customer { Customer_Id = 8, Customer_Name = "Al Noor", Status = true, Updated_By = 5, Updated_Date = Day },
                new Contact { Contact_Id = 10, Contact_Name = "Hamed", Customer_Id = 8, Status = true },
                new DSR { DSR_Id = 11, Site_User_Id = 6, Date = Day, Contact_Id = 10, Time_In = new TimeSpan(9, 30, 0), Collection = 100 },
                new DSR_Header { DSR_Head_Id = 12, Date = Day, Site_User_Id = 6, Morning_Time_In = new TimeSpan(8, 0, 0) });

            using (var db = NewContext())
            {
                var report = db.DSRs.Find(11);
                Assert.Equal("Salim", report.Site_User.Name);
                Assert.Equal("Al Noor", report.Contact.Customer.Customer_Name);
                Assert.Equal(new TimeSpan(9, 30, 0), report.Time_In);
                Assert.Null(report.Sales_Return);
                Assert.Same(report, db.Site_User.Find(6).DSRs.Single());
                Assert.Same(report, db.Contacts.Find(10).DSRs.Single());
                var header = db.DSR_Header.Single();
                Assert.Equal(6, header.Site_User_Id);
                Assert.Equal(new TimeSpan(8, 0, 0), header.Morning_Time_In);
                Assert.Null(header.Evening_Time_In);
            }
        }
    }
}
