/*
 * Builds a small linked graph of country, region, location, role, two users, a lookup value, a
 * customer, a contact and one visit report, saves it, then opens a second context and prints the
 * visit by walking its navigations, a keyless view row, a composed raw-query row and the manager's
 * daily report. The manager link must be added after the first save, because it is set through the
 * users' generated ids, not through navigations.
 */
using System;
using System.IO;
using System.Linq;
using DataAccess;
using Microsoft.EntityFrameworkCore;

// Stores one small connected set in a fresh SQLite file, the stand-in for SQL Server,
// then reads it back in a second context through the lazy-loaded navigations.
File.Delete("dsr.db");
// One options object serves both contexts, so both open the same file; the context itself adds
// lazy-loading proxies on top of this provider.
var options = new DbContextOptionsBuilder<DSREntities>().UseSqlite("Data Source=dsr.db").Options;
var today = DateTime.Today;

using (var db = new DSREntities(options))
{
    // Creates the tables from the model; the file was just deleted, so the schema always comes
    // from the current model.
    db.Database.EnsureCreated();
    var country = new Country { Country_Name = "Oman" };
    var region = new Region { Region_Name = "Muscat", Country = country };
    var location = new Location { Location_Name = "Ruwi", Region = region };
    var role = new Role { Role_Name = "Executive" };
    var manager = new Site_User { Name = "Maryam", Login_Name = "maryam", Role = role, Location = location, Status = true };
    var executive = new Site_User { Name = "Salim", Login_Name = "salim", Role = role, Location = location, Status = true };
    var businessType = new Parameter { ParameterText = "Business Type" };
    var retail = new ParameterDet { Parameter = businessType, ParameterValue = 1, Code = "RT", Description = "Retail" };
    var customer = new Customer { Customer_Code = "C001", Customer_Name = "Al Noor Trading", Location = location, ParameterDet = retail, Site_User = manager, Status = true, Updated_Date = today };
    var contact = new Contact { Contact_Name = "Hamed", Department = "Purchasing", Customer = customer, Status = true };
    // Adding only the visit is enough: the context follows its navigations and inserts every
    // reachable new object, from the contact up to the country and both users.
    db.DSRs.Add(new DSR { Site_User = executive, Contact = contact, Date = today, Objective = "1", Sales_LPO_Received = 1200, Collection = 800 });
    db.SaveChanges();
    // The save above has filled in the generated ids of both users; read before it, they would
    // still hold their default value.
    db.Manager_Executive.Add(new Manager_Executive { Executive_Id = executive.Site_User_Id, Manager_Id = manager.Site_User_Id });
    db.SaveChanges();
}

// A fresh context tracks nothing, so every value printed below is read back from the file, each
// navigation loading on first touch.
using (var db = new DSREntities(options))
{
    var visit = db.DSRs.Single();
    var customer = visit.Contact.Customer;
    Console.WriteLine($"Visit on {visit.Date:yyyy-MM-dd} by {visit.Site_User.Name} ({visit.Site_User.Role.Role_Name})");
    Console.WriteLine($"  contact:  {visit.Contact.Contact_Name}, {visit.Contact.Department}");
    Console.WriteLine($"  customer: {customer.Customer_Name} ({customer.ParameterDet.Description}), updated by {customer.Site_User.Name}");
    Console.WriteLine($"  place:    {customer.Location.Location_Name}, {customer.Location.Region.Region_Name}, {customer.Location.Region.Country.Country_Name}");

    // The view is a keyless query over joined users, roles and places; the filter becomes a WHERE
    // around that query.
    var user = db.UserRoleLocationRegionCountryViews.Single(v => v.Site_User_Id == visit.Site_User_Id);
    Console.WriteLine($"View:  {user.Name}, {user.Role_Name} at {user.Location_Name}, {user.Region_Name}, {user.Country_Name}");
    // First rather than Single, because the raw query can give one row per active contact and per
    // user at the customer's location.
    var active = db.GetActiveContactCustomerLocation().First(r => r.Site_User_Id == visit.Site_User_Id);
    Console.WriteLine($"Query: {user.Name} may visit {active.Customer_Name}, contact {active.Contact_Name}");
    var manager = db.Manager_Executive.Single().Manager_Id;
    // Single holds because this manager has exactly one executive here, and GetManagerReport gives
    // one row per executive.
    var day = db.GetManagerReport(manager, today).Single();
    Console.WriteLine($"Manager's report: {day.Executive_Name} {day.Present}, {day.DSR_Submitted} report(s), sales {day.Sales}, collection {day.Collection}");
}
