/*
 * Checks users with their role, location, languages and manager links, and the menu, access and
 * role-right rows behind GetRoleRights. StoreMenus seeds two menus, lookups for menu status and
 * access type, and rights for roles 4 and 8, and the last two tests share it.
 */
namespace DataAccess.Tests
{
    using System.Linq;
    using Xunit;

    public class UserTests : DatabaseTest
    {
        [Fact]
        public void UsersLoadRoleLocationLanguagesAndReportingLinks()
        {
            StorePeople();
            // Parameter 2 yields details 21 EN and 22 AR, and user 6 takes language 22.
            StoreLookup(2, "Language", "EN", "AR");
            Store(new User_Language { User_Language_Id = 9, Site_User_Id = 6, Language_Id = 22 },
                new Manager_Executive { Manager_Exec_Id = 7, Executive_Id = 6, Manager_Id = 5 });

            using (var db = NewContext())
            {
                var user = db.Site_User.Find(6);
                Assert.Equal("Sales", user.Role.Role_Name);
                Assert.Equal("Ruwi", user.Location.Location_Name);
                Assert.Equal("AR", user.User_Language.Single().ParameterDet.Code);
                Assert.Equal(5, user.Manager_Executive.Single().Manager_Id);
                // User 5 is the manager in link 7, yet its collection is empty, so this navigation
                // follows Executive_Id.
                Assert.Empty(db.Site_User.Find(5).Manager_Executive);
                Assert.Equal("Salim", db.ParameterDets.Find(22).User_Language.Single().Site_User.Name);
                Assert.Equal(2, db.Roles.Find(4).Site_User.Count);

                Assert.Equal("Sales", db.GetRole().Single(r => r.Role_Id == 4).Role_Name);
                Assert.Equal(3, db.GetSiteUser().Single(u => u.Site_User_Id == 6).Location_Id);
                // Ordered by user, user 5 has no language row and gives null, while user 6 gives
                // 22.
                Assert.Equal(new int?[] { null, 22 }, db.GetUser().OrderBy(u => u.Site_User_Id).Select(u => u.Language_Id));
                // The row for manager 5 carries the name of executive 6, Salim.
                Assert.Equal("Salim", db.GetManagerExecutive().Single(m => m.Manager_Id == 5).Name);
                var view = db.UserRoleLocationRegionCountryViews.Single(v => v.Site_User_Id == 6);
                Assert.Equal(new object[] { "Sales", "Ruwi", 2, "Muscat", 1, "Oman" },
                    new object[] { view.Role_Name, view.Location_Name, view.Region_Id, view.Region_Name, view.Country_Id, view.Country_Name });
                Assert.Equal("Oman", db.GetUserRoleLocationRegionCountry().Single(u => u.Site_User_Id == 5).Country_Name);
                // Manager 5 has reportee 6; user 6 manages no one, so its list is empty.
                Assert.Equal(6, db.GetReporteesForUserCreation(5).Single().Site_User_Id);
                Assert.Empty(db.GetReporteesForUserCreation(6));
            }
        }

        /// <summary>
        /// Top menu 2 "Reports" and its child 1 "Daily"; role 4 may view menu 1 and has its page,
        /// role 8 may create there.
        /// </summary>
        private void StoreMenus()
        {
            StorePeople();
            StoreLookup(3, "Menu Status", "Active");
            // Parameter 3 yields detail 31, Active, with value 1; parameter 4 yields 41 View and
            // 42 Create.
            StoreLookup(4, "Access Type", "View", "Create");
            Store(new Role { Role_Id = 8, Role_Name = "Clerk" },
                new Menu { MenuId = 2, MenuName = "Reports", MenuStatus = 31, MenuOrder = 2 },
                new Menu { MenuId = 1, MenuName = "Daily", MenuParentId = 2, MenuStatus = 31, MenuOrder = 1 },
                new MenuAccess { MenuAccessId = 5, MenuId = 1, AccessType = 42 },
                new MenuRolePage { MenuRoleId = 6, MenuId = 1, RoleId = 4, PageUrl = "/daily" },
                new RoleRight { RightsId = 7, RoleId = 4, MenuId = 1, AccessType = 41 },
                new RoleRight { RightsId = 9, RoleId = 8, MenuId = 1, AccessType = 42 });
        }

        [Fact]
        public void MenusLoadAccessTypesRolePagesAndRights()
        {
            StoreMenus();

            using (var db = NewContext())
            {
                var menu = db.Menus.Find(1);
                Assert.Equal("Active", menu.ParameterDet.Code);
                Assert.Equal("Create", menu.MenuAccesses.Single().ParameterDet.Code);
                Assert.Equal("/daily", menu.MenuRolePages.Single().PageUrl);
                // Role 4's right uses 41, View, while the menu's access row uses 42, Create.
                Assert.Equal("View", menu.RoleRights.Single(r => r.RoleId == 4).ParameterDet.Code);
                var role = db.Roles.Find(4);
                Assert.Same(menu, role.MenuRolePages.Single().Menu);
                Assert.Same(menu, role.RoleRights.Single().Menu);
                // Both menus carry status 31.
                Assert.Equal(2, db.ParameterDets.Find(31).Menus.Count);
                Assert.Same(menu, db.ParameterDets.Find(42).MenuAccesses.Single().Menu);
                Assert.Same(role, db.ParameterDets.Find(41).RoleRights.Single().Role);
            }
        }

        [Fact]
        public void RoleRightsGiveEachMenuWithTheRolesAccessAndPage()
        {
            StoreMenus();

            using (var db = NewContext())
            {
                var rights = db.GetRoleRights(4);
                // Role 4 has a right only on menu 1, yet its parent menu 2 also appears, and it
                // comes first.
                Assert.Equal(new[] { 2, 1 }, rights.Select(r => r.MenuId));
                var top = rights[0];
                // The top menu has no parent, so its path is just its name. MenuStatusId 1 is
                // detail 31's ParameterValue, not its id, and the status name is its Description.
                // With no right or page row, every access flag and the URL are null.
                Assert.Equal(new object[] { null, "Reports", 1, "Active text", null }, new object[] { top.ParentMenuName, top.ParentNChildMenu, top.MenuStatusId, top.MenuStatusName, top.PageUrl });
                Assert.Equal(new bool?[] { null, null, null, null, null }, new[] { top.ViewAccess, top.CreateAccess, top.ModifyAccess, top.DeleteAccess, top.PrintAccess });
                var child = rights[1];
                Assert.Equal(new object[] { "Reports", "Reports > Daily", "/daily" }, new object[] { child.ParentMenuName, child.ParentNChildMenu, child.PageUrl });
                // Right 7 gives View (41), so only ViewAccess is true and the other flags are
                // false rather than null.
                Assert.Equal(new bool?[] { true, false, false, false, false }, new[] { child.ViewAccess, child.CreateAccess, child.ModifyAccess, child.DeleteAccess, child.PrintAccess });
                var clerk = db.GetRoleRights(8)[1];
                // Index 1 is menu 1 again, where role 8 has Create (42).
                Assert.Equal(new bool?[] { false, true }, new[] { clerk.ViewAccess, clerk.CreateAccess });
                // The page row belongs to role 4 only, so role 8 gets no URL.
                Assert.Null(clerk.PageUrl);
            }
        }
    }
}
