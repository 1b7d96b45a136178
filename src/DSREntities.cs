/*
 * Declares the context's tables and keyless views, adds lazy-loading proxies to whatever provider
 * the caller configured, and maps keys, relationships and view SQL explicitly. The query and
 * report partials read through these sets and depend on the navigations wired here. A report
 * follows DSRs, Absents, Location.Region.Country.Holidays and Menu.RoleRights only because each
 * link is configured below. The views map to the SQL constants kept in the queries partial.
 */
namespace DataAccess
{
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// The Entity Framework context over the sales-force database. The caller hands in the
    /// provider through the options; lazy-loading proxies load every virtual navigation on first use.
    /// </summary>
    public partial class DSREntities : DbContext
    {
        /// <summary>
        /// The options carry the provider and connection; OnConfiguring then adds proxies to them.
        /// </summary>
        public DSREntities(DbContextOptions<DSREntities> options)
            : base(options)
        {
        }

        /// <summary>
        /// Several sets share their entity type's name, such as Site_User and Manager_Executive;
        /// inside this class the bare name resolves to the set property.
        /// </summary>
        public virtual DbSet<Absent> Absents { get; set; }
        public virtual DbSet<Contact> Contacts { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<DSR> DSRs { get; set; }
        public virtual DbSet<DSR_Header> DSR_Header { get; set; }
        public virtual DbSet<Holiday> Holidays { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<Manager_Executive> Manager_Executive { get; set; }
        public virtual DbSet<Menu> Menus { get; set; }
        public virtual DbSet<MenuAccess> MenuAccesses { get; set; }
        public virtual DbSet<MenuRolePage> MenuRolePages { get; set; }
        public virtual DbSet<Parameter> Parameters { get; set; }
        public virtual DbSet<ParameterDet> ParameterDets { get; set; }
        public virtual DbSet<Region> Regions { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<RoleRight> RoleRights { get; set; }
        public virtual DbSet<Site_User> Site_User { get; set; }
        public virtual DbSet<Target> Targets { get; set; }
        public virtual DbSet<User_Language> User_Language { get; set; }
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }

        /// <summary>
        /// Keyless sets: rows are read through the SQL mapped below and are never tracked or saved.
        /// </summary>
        public virtual DbSet<ActiveContactCustomerLocationView> ActiveContactCustomerLocationViews { get; set; }
        public virtual DbSet<ActiveCustomerLocationRegionCountryView> ActiveCustomerLocationRegionCountryViews { get; set; }
        public virtual DbSet<DSRReportView> DSRReportViews { get; set; }
        public virtual DbSet<DsrContactCustomerLocationView> DsrContactCustomerLocationViews { get; set; }
        public virtual DbSet<UserRoleLocationRegionCountryView> UserRoleLocationRegionCountryViews { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Proxies need virtual navigations on overridable entity types; without this call the
            // report methods would find their navigations unloaded.
            optionsBuilder.UseLazyLoadingProxies();
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Keys are named explicitly because most names, such as Absent_Id, are neither Id nor
            // the type name plus Id, which are the names EF finds by convention.
            modelBuilder.Entity<Absent>().HasKey(e => e.Absent_Id);
            modelBuilder.Entity<Contact>().HasKey(e => e.Contact_Id);
            modelBuilder.Entity<Country>().HasKey(e => e.Country_Id);
            modelBuilder.Entity<Customer>().HasKey(e => e.Customer_Id);
            modelBuilder.Entity<DSR>().HasKey(e => e.DSR_Id);
            modelBuilder.Entity<DSR_Header>().HasKey(e => e.DSR_Head_Id);
            modelBuilder.Entity<Holiday>().HasKey(e => e.Holiday_Id);
            modelBuilder.Entity<Location>().HasKey(e => e.Location_Id);
            modelBuilder.Entity<Manager_Executive>().HasKey(e => e.Manager_Exec_Id);
            modelBuilder.Entity<Menu>().HasKey(e => e.MenuId);
            modelBuilder.Entity<MenuAccess>().HasKey(e => e.MenuAccessId);
            modelBuilder.Entity<MenuRolePage>().HasKey(e => e.MenuRoleId);
            modelBuilder.Entity<Parameter>().HasKey(e => e.ParameterId);
            modelBuilder.Entity<ParameterDet>().HasKey(e => e.ParameterDetId);
            modelBuilder.Entity<Region>().HasKey(e => e.Region_Id);
            modelBuilder.Entity<Role>().HasKey(e => e.Role_Id);
            modelBuilder.Entity<RoleRight>().HasKey(e => e.RightsId);
            modelBuilder.Entity<Site_User>().HasKey(e => e.Site_User_Id);
            modelBuilder.Entity<Target>().HasKey(e => e.Target_Id);
            modelBuilder.Entity<User_Language>().HasKey(e => e.User_Language_Id);
            modelBuilder.Entity<sysdiagram>().HasKey(e => e.diagram_id);

            // Each foreign key column is named, since columns such as Holiday_Type or Country_Id
            // with its underscore do not match the names EF would infer from the navigations.
            modelBuilder.Entity<Region>().HasOne(e => e.Country).WithMany(e => e.Regions).HasForeignKey(e => e.Country_Id);
            modelBuilder.Entity<Location>().HasOne(e => e.Region).WithMany(e => e.Locations).HasForeignKey(e => e.Region_Id);
            modelBuilder.Entity<Holiday>().HasOne(e => e.Country).WithMany(e => e.Holidays).HasForeignKey(e => e.Country_Id);
            modelBuilder.Entity<Holiday>().HasOne(e => e.ParameterDet).WithMany(e => e.Holidays).HasForeignKey(e => e.Holiday_Type);
            modelBuilder.Entity<ParameterDet>().HasOne(e => e.Parameter).WithMany(e => e.ParameterDets).HasForeignKey(e => e.ParameterId);

            modelBuilder.Entity<Site_User>().HasOne(e => e.Role).WithMany(e => e.Site_User).HasForeignKey(e => e.Role_Id);
            modelBuilder.Entity<Site_User>().HasOne(e => e.Location).WithMany(e => e.Site_User).HasForeignKey(e => e.Location_Id);
            modelBuilder.Entity<User_Language>().HasOne(e => e.Site_User).WithMany(e => e.User_Language).HasForeignKey(e => e.Site_User_Id);
            modelBuilder.Entity<User_Language>().HasOne(e => e.ParameterDet).WithMany(e => e.User_Language).HasForeignKey(e => e.Language_Id);
            // Only the executive side of the link is mapped; Manager_Id is a plain column, so
            // GetManagerReport filters on it and reaches the executive through Site_User.
            modelBuilder.Entity<Manager_Executive>().HasOne(e => e.Site_User).WithMany(e => e.Manager_Executive).HasForeignKey(e => e.Executive_Id);

            // MenuStatus, AccessType and Language_Id all point at ParameterDets, so one lookup
            // table serves statuses, access types and languages.
            modelBuilder.Entity<Menu>().HasOne(e => e.ParameterDet).WithMany(e => e.Menus).HasForeignKey(e => e.MenuStatus);
            modelBuilder.Entity<MenuAccess>().HasOne(e => e.Menu).WithMany(e => e.MenuAccesses).HasForeignKey(e => e.MenuId);
            modelBuilder.Entity<MenuAccess>().HasOne(e => e.ParameterDet).WithMany(e => e.MenuAccesses).HasForeignKey(e => e.AccessType);
            modelBuilder.Entity<MenuRolePage>().HasOne(e => e.Menu).WithMany(e => e.MenuRolePages).HasForeignKey(e => e.MenuId);
            modelBuilder.Entity<MenuRolePage>().HasOne(e => e.Role).WithMany(e => e.MenuRolePages).HasForeignKey(e => e.RoleId);
            modelBuilder.Entity<RoleRight>().HasOne(e => e.Menu).WithMany(e => e.RoleRights).HasForeignKey(e => e.MenuId);
            modelBuilder.Entity<RoleRight>().HasOne(e => e.Role).WithMany(e => e.RoleRights).HasForeignKey(e => e.RoleId);
            modelBuilder.Entity<RoleRight>().HasOne(e => e.ParameterDet).WithMany(e => e.RoleRights).HasForeignKey(e => e.AccessType);

            // Customer reaches ParameterDets four times; pairing each navigation with its own
            // inverse collection and column keeps the four relationships apart.
            modelBuilder.Entity<Customer>().HasOne(e => e.ParameterDet).WithMany(e => e.Customers).HasForeignKey(e => e.Business_Type);
            modelBuilder.Entity<Customer>().HasOne(e => e.ParameterDet1).WithMany(e => e.Customers1).HasForeignKey(e => e.Customer_Type);
            modelBuilder.Entity<Customer>().HasOne(e => e.ParameterDet2).WithMany(e => e.Customers2).HasForeignKey(e => e.Customer_Group);
            modelBuilder.Entity<Customer>().HasOne(e => e.ParameterDet3).WithMany(e => e.Customers3).HasForeignKey(e => e.Sales_Channel);
            modelBuilder.Entity<Customer>().HasOne(e => e.Location).WithMany(e => e.Customers).HasForeignKey(e => e.Location_Id);
            // Updated_By ties each customer to a user, whose name the reports show as the updater.
            modelBuilder.Entity<Customer>().HasOne(e => e.Site_User).WithMany(e => e.Customers).HasForeignKey(e => e.Updated_By);
            modelBuilder.Entity<Contact>().HasOne(e => e.Customer).WithMany(e => e.Contacts).HasForeignKey(e => e.Customer_Id);

            modelBuilder.Entity<DSR>().HasOne(e => e.Site_User).WithMany(e => e.DSRs).HasForeignKey(e => e.Site_User_Id);
            modelBuilder.Entity<DSR>().HasOne(e => e.Contact).WithMany(e => e.DSRs).HasForeignKey(e => e.Contact_Id);
            modelBuilder.Entity<Absent>().HasOne(e => e.Site_User).WithMany(e => e.Absents).HasForeignKey(e => e.Site_User_Id);
            modelBuilder.Entity<Target>().HasOne(e => e.Site_User).WithMany(e => e.Targets).HasForeignKey(e => e.Site_User_Id);

            // HasNoKey with ToSqlQuery makes each view a read-only query over the shared SQL, with
            // no table of its own for EnsureCreated to create.
            modelBuilder.Entity<ActiveContactCustomerLocationView>().HasNoKey().ToSqlQuery(ActiveContactCustomerLocationSql);
            modelBuilder.Entity<ActiveCustomerLocationRegionCountryView>().HasNoKey().ToSqlQuery(ActiveCustomerLocationRegionCountrySql);
            modelBuilder.Entity<DSRReportView>().HasNoKey().ToSqlQuery(DSRReportSql);
            modelBuilder.Entity<DsrContactCustomerLocationView>().HasNoKey().ToSqlQuery(DsrContactCustomerLocationSql);
            modelBuilder.Entity<UserRoleLocationRegionCountryView>().HasNoKey().ToSqlQuery(UserRoleLocationRegionCountrySql);
        }
    }
}
