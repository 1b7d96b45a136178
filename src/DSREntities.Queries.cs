/*
 * Holds the raw SQL behind the context's keyless views and query methods, and exposes each method
 * as an IQueryable read through Database.SqlQueryRaw into a result type. Larger queries nest the
 * shared SQL constants as derived tables: active customers with their places feed the per-user
 * customer query, which in turn feeds the contact and lookup queries. The same constants are
 * mapped as views in the model configuration, so changing one changes every view and method built
 * on it. Nothing runs until the caller enumerates, and composed LINQ operators wrap the SQL as a
 * subquery.
 */
namespace DataAccess
{
    using System.Linq;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// The views and the queries whose rows come straight from tables and views. Each query
    /// returns all its rows as IQueryable, so a caller composes Where on the row's own columns.
    /// </summary>
    public partial class DSREntities
    {
        /// <summary>
        /// Inner joins throughout, so a user whose role, location, region or country row is missing
        /// drops out rather than appearing with nulls.
        /// </summary>
        private const string UserRoleLocationRegionCountrySql = @"
SELECT u.Site_User_Id, u.Name, u.Email, u.Status, u.Role_Id, ro.Role_Name, u.Location_Id, l.Location_Name,
    l.Region_Id, r.Region_Name, r.Country_Id, c.Country_Name
FROM Site_User u
JOIN Roles ro ON ro.Role_Id = u.Role_Id
JOIN Locations l ON l.Location_Id = u.Location_Id
JOIN Regions r ON r.Region_Id = l.Region_Id
JOIN Countries c ON c.Country_Id = r.Country_Id";

        /// <summary>
        /// Only customers with Status 1 and a full chain from location to country; Status is
        /// aliased Customer_Status so it stays distinct from a contact's status once this query is
        /// nested.
        /// </summary>
        private const string ActiveCustomerLocationRegionCountrySql = @"
SELECT cu.Customer_Id, cu.Customer_Name, cu.Key_Account, cu.Status AS Customer_Status, cu.Location_Id, l.Location_Name,
    cu.Customer_Name_BL, cu.Updated_By, cu.Updated_Date, cu.Customer_Code, cu.Business_Type, cu.Customer_Type,
    cu.Customer_Group, c.Country_Name, r.Region_Name
FROM Customers cu
JOIN Locations l ON l.Location_Id = cu.Location_Id
JOIN Regions r ON r.Region_Id = l.Region_Id
JOIN Countries c ON c.Country_Id = r.Country_Id
WHERE cu.Status = 1";

        // The active customers once for each user attached to the customer's location.
        private const string ActiveCustomerUserSql = @"
SELECT v.*, u.Site_User_Id
FROM (" + ActiveCustomerLocationRegionCountrySql + @") v
JOIN Site_User u ON u.Location_Id = v.Location_Id";

        /// <summary>
        /// Contacts are left-joined with the Status test in the ON clause, so an active customer
        /// without active contacts still yields one row with null contact columns; the same test in
        /// a WHERE would drop that customer.
        /// </summary>
        private const string ActiveContactCustomerLocationSql = @"
SELECT a.*, ct.Contact_Id, ct.Contact_Name, ct.Contact_Name_BL, ct.Department, ct.Department_BL, ct.Mobile,
    ct.Status AS Contact_Status
FROM (" + ActiveCustomerUserSql + @") a
LEFT JOIN Contacts ct ON ct.Customer_Id = a.Customer_Id AND ct.Status = 1";

        /// <summary>
        /// Every report needs its contact and customer, but the location is left-joined, so a
        /// customer without a location keeps its rows with null location names. No status filter
        /// here; GetActiveDsrContactCustomerLocation applies one outside.
        /// </summary>
        private const string DsrContactCustomerLocationSql = @"
SELECT d.Site_User_Id, d.DSR_Id, d.Contact_Id, ct.Contact_Name, d.Date, cu.Customer_Id, ct.Status AS Contact_Status,
    cu.Customer_Name, cu.Location_Id, cu.Status AS Customer_Status, l.Location_Name, cu.Customer_Name_BL,
    ct.Contact_Name_BL, cu.Updated_By, cu.Updated_Date, l.Location_Name_BL
FROM DSRs d
JOIN Contacts ct ON ct.Contact_Id = d.Contact_Id
JOIN Customers cu ON cu.Customer_Id = ct.Customer_Id
LEFT JOIN Locations l ON l.Location_Id = cu.Location_Id";

        /// <summary>
        /// Takes every report column through d.*, then the contact and customer statuses under
        /// separate aliases so they do not collide with the report's own columns.
        /// </summary>
        private const string DSRReportSql = @"
SELECT d.*, ct.Contact_Name, ct.Contact_Name_BL, ct.Department_BL, ct.Department, ct.Mobile, ct.Status AS Status_Contact,
    cu.Customer_Id, cu.Customer_Code, cu.Customer_Name, cu.Customer_Name_BL, cu.Status AS Status_Customer
FROM DSRs d
JOIN Contacts ct ON ct.Contact_Id = d.Contact_Id
JOIN Customers cu ON cu.Customer_Id = ct.Customer_Id";

        /// <summary>
        /// Each plain table method returns the whole table unfiltered; a composed Where is what
        /// narrows the read.
        /// </summary>
        public virtual IQueryable<GetCountry_Result> GetCountry()
        {
            return Database.SqlQueryRaw<GetCountry_Result>("SELECT * FROM Countries");
        }

        public virtual IQueryable<GetRole_Result> GetRole()
        {
            return Database.SqlQueryRaw<GetRole_Result>("SELECT * FROM Roles");
        }

        public virtual IQueryable<GetRegion_Result> GetRegion()
        {
            return Database.SqlQueryRaw<GetRegion_Result>("SELECT * FROM Regions");
        }

        public virtual IQueryable<GetLocation_Result> GetLocation()
        {
            return Database.SqlQueryRaw<GetLocation_Result>("SELECT * FROM Locations");
        }

        public virtual IQueryable<GetHoliday_Result> GetHoliday()
        {
            return Database.SqlQueryRaw<GetHoliday_Result>("SELECT * FROM Holidays");
        }

        public virtual IQueryable<GetCustomer_Result> GetCustomer()
        {
            return Database.SqlQueryRaw<GetCustomer_Result>("SELECT * FROM Customers");
        }

        public virtual IQueryable<GetContact_Result> GetContact()
        {
            return Database.SqlQueryRaw<GetContact_Result>("SELECT * FROM Contacts");
        }

        public virtual IQueryable<GetSiteUser_Result> GetSiteUser()
        {
            return Database.SqlQueryRaw<GetSiteUser_Result>("SELECT * FROM Site_User");
        }

        public virtual IQueryable<GetDSR_Result> GetDSR()
        {
            return Database.SqlQueryRaw<GetDSR_Result>("SELECT * FROM DSRs");
        }

        public virtual IQueryable<GetDSRHeader_Result> GetDSRHeader()
        {
            return Database.SqlQueryRaw<GetDSRHeader_Result>("SELECT * FROM DSR_Header");
        }

        public virtual IQueryable<GetTarget_Result> GetTarget()
        {
            return Database.SqlQueryRaw<GetTarget_Result>("SELECT * FROM Targets");
        }

        public virtual IQueryable<GetParameter_Result> GetParameter()
        {
            // Description_BL is aliased to DescriptionBL, the name the result carries, and each
            // detail row also carries its parent's ParameterText.
            return Database.SqlQueryRaw<GetParameter_Result>(@"
SELECT d.ParameterDetId, d.ParameterId, d.Code, d.ParameterValue, p.ParameterText, d.Description,
    d.Description_BL AS DescriptionBL, d.SortOrder
FROM ParameterDets d
JOIN Parameters p ON p.ParameterId = d.ParameterId");
        }

        public virtual IQueryable<GetContactWithCustName_Result> GetContactWithCustName()
        {
            // Inner join: a contact whose customer row is missing is left out.
            return Database.SqlQueryRaw<GetContactWithCustName_Result>(@"
SELECT ct.*, cu.Customer_Name, cu.Customer_Name_BL
FROM Contacts ct
JOIN Customers cu ON cu.Customer_Id = ct.Customer_Id");
        }

        public virtual IQueryable<GetUser_Result> GetUser()
        {
            // Left join, so a user with no language row comes once with a null Language_Id, and a
            // user with several language rows comes once per row.
            return Database.SqlQueryRaw<GetUser_Result>(@"
SELECT u.*, ul.Language_Id
FROM Site_User u
LEFT JOIN User_Language ul ON ul.Site_User_Id = u.Site_User_Id");
        }

        public virtual IQueryable<GetManagerExecutive_Result> GetManagerExecutive()
        {
            // The join is on Executive_Id, so Name is the executive's name, not the manager's.
            return Database.SqlQueryRaw<GetManagerExecutive_Result>(@"
SELECT m.*, u.Name
FROM Manager_Executive m
JOIN Site_User u ON u.Site_User_Id = m.Executive_Id");
        }

        public virtual IQueryable<GetUserRoleLocationRegionCountry_Result> GetUserRoleLocationRegionCountry()
        {
            return Database.SqlQueryRaw<GetUserRoleLocationRegionCountry_Result>(UserRoleLocationRegionCountrySql);
        }

        public virtual IQueryable<GetReporteesForUserCreation_Result> GetReporteesForUserCreation(int manager_Id)
        {
            // manager_Id fills {0} as a parameter, not as spliced text; the result is the user
            // view narrowed to that manager's executives, and empty when there are none.
            return Database.SqlQueryRaw<GetReporteesForUserCreation_Result>(@"
SELECT * FROM (" + UserRoleLocationRegionCountrySql + @") v
WHERE v.Site_User_Id IN (SELECT Executive_Id FROM Manager_Executive WHERE Manager_Id = {0})", manager_Id);
        }

        public virtual IQueryable<GetActiveContactCustomerLocation_Result> GetActiveContactCustomerLocation()
        {
            return Database.SqlQueryRaw<GetActiveContactCustomerLocation_Result>(ActiveContactCustomerLocationSql);
        }

        public virtual IQueryable<ActiveCustomerLocationRegionCountry_Result> ActiveCustomerLocationRegionCountry()
        {
            // Reads ActiveCustomerUserSql, not the plain active-customer SQL, so each active
            // customer comes once for every user at its location and not at all when no user is
            // there.
            return Database.SqlQueryRaw<ActiveCustomerLocationRegionCountry_Result>(ActiveCustomerUserSql);
        }

        public virtual IQueryable<GetActiveCustomerLocationRegionCountry_Result> GetActiveCustomerLocationRegionCountry()
        {
            // ParameterDets is joined three times under separate aliases, one per lookup column,
            // each as a left join, so an unset or unmatched lookup gives a null description
            // instead of losing the customer.
            return Database.SqlQueryRaw<GetActiveCustomerLocationRegionCountry_Result>(@"
SELECT a.*, ub.Name AS Updated_By_Value, bt.Description AS Business_Type_Value,
    ct.Description AS Customer_Type_Value, cg.Description AS Customer_Group_Value
FROM (" + ActiveCustomerUserSql + @") a
LEFT JOIN Site_User ub ON ub.Site_User_Id = a.Updated_By
LEFT JOIN ParameterDets bt ON bt.ParameterDetId = a.Business_Type
LEFT JOIN ParameterDets ct ON ct.ParameterDetId = a.Customer_Type
LEFT JOIN ParameterDets cg ON cg.ParameterDetId = a.Customer_Group");
        }

        public virtual IQueryable<GetActiveDsrContactCustomerLocation_Result> GetActiveDsrContactCustomerLocation()
        {
            // Keeps report rows whose contact and customer both have Status 1; a NULL status fails
            // the test and drops the row.
            return Database.SqlQueryRaw<GetActiveDsrContactCustomerLocation_Result>(@"
SELECT * FROM (" + DsrContactCustomerLocationSql + @") v
WHERE v.Contact_Status = 1 AND v.Customer_Status = 1");
        }

        public virtual IQueryable<GetExecutiveReport_Result> GetExecutiveReport()
        {
            // Objective codes are the detail rows under the Parameter whose text is Objective,
            // passed as a parameter. A report whose Objective matches no Code keeps its row with
            // null detail columns, and Description appears twice, once as ObjectiveValue.
            return Database.SqlQueryRaw<GetExecutiveReport_Result>(@"
SELECT v.*, p.ParameterDetId, p.ParameterId, p.ParameterValue, p.Code, p.Description, p.Description_BL, p.SortOrder,
    p.Description AS ObjectiveValue
FROM (" + DSRReportSql + @") v
LEFT JOIN (
    SELECT d.* FROM ParameterDets d
    JOIN Parameters pa ON pa.ParameterId = d.ParameterId
    WHERE pa.ParameterText = {0}) p ON p.Code = v.Objective", "Objective");
        }

        public virtual IQueryable<sp_helpdiagrams_Result> sp_helpdiagrams()
        {
            // Read from the connection before the query is built, so every row carries the same
            // name as a captured value.
            var database = Database.GetDbConnection().Database;
            return sysdiagrams.Select(d => new sp_helpdiagrams_Result { Database = database, Name = d.name, ID = d.diagram_id, OwnerID = d.principal_id });
        }

        public virtual IQueryable<sp_helpdiagramdefinition_Result> sp_helpdiagramdefinition(string diagramname)
        {
            // Filters the diagram table by exact name; no match gives an empty sequence.
            return sysdiagrams.Where(d => d.name == diagramname).Select(d => new sp_helpdiagramdefinition_Result { version = d.version, definition = d.definition });
        }
    }
}
