/*
 * Runs the system user, role, menu, role-menu, user-role and log services against one shared
 * database, each through a new DataAccess. Each entity is checked for insert, fetch by ID, update,
 * list and remove. Most classes follow one pattern: insert two rows, read the first back by its
 * EntityID, change a field and re-read it, then list with empty args and remove the second.
 * Listing with Unique.Page args expects the service to append one extra entity whose Remark holds
 * the total record count. Other tests write to the same tables, so list checks use Contains or a
 * lower bound rather than exact counts.
 */
namespace BelriFen.Obrenix.Tests.SystemUsers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.Common;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    /// <summary>
    /// Log entries: the insert fills LogCode when none is given, and a paged list ends with a count
    /// entry.
    /// </summary>
    public class S_LogInfoServiceTests
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so each test gets its own
        /// service over its own DataAccess.
        /// </summary>
        private readonly S_LogInfoService service = new S_LogInfoService(new DataAccess());

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            // The first entry has no LogCode, so the check below expects the insert to build one
            // from the new LogID; for example, ID 42 gives "LOG42". The second entry brings its
            // own code.
            S_LogInfoEntity first = service.InsertS_LogInfoEntity(new S_LogInfoEntity { OperateDesc = "login", OperateType = 1 });
            S_LogInfoEntity second = service.InsertS_LogInfoEntity(new S_LogInfoEntity { OperateDesc = "logout", LogCode = "L-" + Unique.Code() });
            Assert.Equal("LOG" + first.LogID, first.LogCode);

            S_LogInfoEntity read = service.GetS_LogInfoEntityByID(first.EntityID);
            Assert.Equal("login", read.OperateDesc);
            read.OperateDesc = "login again";
            service.UpdateS_LogInfoEntity(read);
            Assert.Equal("login again", service.GetS_LogInfoEntityByID(first.EntityID).OperateDesc);

            // Empty args list every entry; Contains is used because the table also holds rows of
            // other tests.
            Assert.Contains(service.GetS_LogInfoCollection(Unique.None()), l => l.LogID == second.LogID);
            service.RemoveS_LogInfoEntityByID(second.EntityID);
            // After removal, a fetch by ID is expected to give an entity with empty fields rather
            // than null, so the test checks a field.
            Assert.Null(service.GetS_LogInfoEntityByID(second.EntityID).OperateDesc);
        }

        [Fact]
        public void PagingAppendsTheRecordCount()
        {
            service.InsertS_LogInfoEntity(new S_LogInfoEntity { OperateDesc = "a" });
            service.InsertS_LogInfoEntity(new S_LogInfoEntity { OperateDesc = "b" });
            // Page 1 of size 1 gives one row plus a trailing entry that carries the record count
            // in Remark, hence a count of 2.
            List<S_LogInfoEntity> page = service.GetS_LogInfoCollection(Unique.Page(1, 1));
            Assert.Equal(2, page.Count);
            // At least the two rows just added exist, but other tests may have added more, so only
            // a lower bound is checked.
            Assert.True(int.Parse(page[1].Remark) >= 2);
        }
    }

    public class S_MenuListServiceTests
    {
        private readonly S_MenuListService service = new S_MenuListService(new DataAccess());

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            S_MenuListEntity first = service.InsertS_MenuListEntity(new S_MenuListEntity { MenuName = "Orders", MenuUrl = "/orders" });
            S_MenuListEntity second = service.InsertS_MenuListEntity(new S_MenuListEntity { MenuName = "Works" });

            S_MenuListEntity read = service.GetS_MenuListEntityByID(first.EntityID);
            Assert.Equal("/orders", read.MenuUrl);
            read.MenuName = "All orders";
            service.UpdateS_MenuListEntity(read);
            Assert.Equal("All orders", service.GetS_MenuListEntityByID(first.EntityID).MenuName);

            Assert.Contains(service.GetS_MenuListCollection(Unique.None()), m => m.MenuID == second.MenuID);
            service.RemoveS_MenuListEntityByID(second.EntityID);
            // A removed menu ID fetches as an entity with empty fields, as for logs.
            Assert.Null(service.GetS_MenuListEntityByID(second.EntityID).MenuName);
        }

        [Fact]
        public void ListsChildrenByParentIDAndTheWholeTreeByID()
        {
            // Three levels are linked by MenuID as ParentID: root, a child under root and a
            // grandchild under the child.
            S_MenuListEntity root = service.InsertS_MenuListEntity(new S_MenuListEntity { MenuName = "Root" });
            S_MenuListEntity child = service.InsertS_MenuListEntity(new S_MenuListEntity { MenuName = "Child", ParentID = root.MenuID });
            S_MenuListEntity grandchild = service.InsertS_MenuListEntity(new S_MenuListEntity { MenuName = "Grandchild", ParentID = child.MenuID });

            // A ParentID filter returns only direct children, so the grandchild is left out.
            Assert.Equal(new[] { child.MenuID }, service.GetS_MenuListCollection(new Dictionary<string, object> { { "ParentID", root.MenuID } }).Select(m => m.MenuID));
            // An ID filter returns the whole tree from that menu down, the menu itself included;
            // the result is sorted by ID so the test does not rely on the order the service
            // returns.
            Assert.Equal(new[] { root.MenuID, child.MenuID, grandchild.MenuID },
                service.GetS_MenuListCollection(new Dictionary<string, object> { { "ID", root.MenuID } }).Select(m => m.MenuID).OrderBy(id => id));
        }
    }

    public class S_RoleInfoServiceTests
    {
        private readonly S_RoleInfoService service = new S_RoleInfoService(new DataAccess());

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            S_RoleInfoEntity first = service.InsertS_RoleInfoEntity(new S_RoleInfoEntity { RoleCode = "R1", IsEnable = true });
            S_RoleInfoEntity second = service.InsertS_RoleInfoEntity(new S_RoleInfoEntity { RoleCode = "R2" });

            S_RoleInfoEntity read = service.GetS_RoleInfoEntityByID(first.EntityID);
            Assert.Equal("R1", read.RoleCode);
            read.RoleName = "Editors";
            service.UpdateS_RoleInfoEntity(read);
            Assert.Equal("Editors", service.GetS_RoleInfoEntityByID(first.EntityID).RoleName);

            // A key the service does not use is expected to be ignored, so the list still holds
            // every role.
            Assert.Contains(service.GetS_RoleInfoCollection(new Dictionary<string, object> { { "Ignored", 1 } }), r => r.RoleID == second.RoleID);
            service.RemoveS_RoleInfoEntityByID(second.EntityID);
            Assert.Null(service.GetS_RoleInfoEntityByID(second.EntityID).RoleCode);
        }

        [Fact]
        public void ANamedRoleIsAddedWithItsMenus()
        {
            string name = "Role " + Unique.Code();
            // Remark carries a comma-separated list of menu IDs; the insert is expected to grant
            // them to the new role as purview rows, here 3 then 7, and to keep CreatorID.
            service.InsertS_RoleInfoEntity(new S_RoleInfoEntity { RoleName = name, Remark = "3,7", IsEnable = true, CreatorID = 9 });
            // The role is found by its unique name in the full list, and its RoleID then keys the
            // purview lookup.
            S_RoleInfoEntity added = service.GetS_RoleInfoCollection(Unique.None()).Single(r => r.RoleName == name);
            Assert.Equal(9, added.CreatorID);
            List<S_RolePurviewInfoEntity> menus = new S_RolePurviewInfoService(new DataAccess())
                .GetS_RolePurviewInfoCollection(new Dictionary<string, object> { { "ID", added.RoleID } });
            // The purview rows come back in the order of the list in Remark.
            Assert.Equal(new long?[] { 3, 7 }, menus.Select(m => m.MenuID));
        }

        [Fact]
        public void ARoleWithOnlyAnIDIsAddedUnderThatID()
        {
            long id = Unique.Id();
            // A role given only its RoleID is stored under that ID, with RoleCode built from it
            // and IsEnable set; for example, ID 1000000123 gives "ROLE1000000123".
            S_RoleInfoEntity role = service.InsertS_RoleInfoEntity(new S_RoleInfoEntity { RoleID = id });
            Assert.Equal("ROLE" + id, role.RoleCode);
            Assert.True(service.GetS_RoleInfoEntityByID(id.ToString()).IsEnable);
        }

        [Fact]
        public void PagingAppendsTheRecordCount()
        {
            service.InsertS_RoleInfoEntity(new S_RoleInfoEntity { RoleCode = "P1" });
            service.InsertS_RoleInfoEntity(new S_RoleInfoEntity { RoleCode = "P2" });
            // Page 2 of size 1 still holds one row plus the count entry, since at least two roles
            // exist.
            List<S_RoleInfoEntity> page = service.GetS_RoleInfoCollection(Unique.Page(2, 1));
            Assert.Equal(2, page.Count);
            Assert.True(int.Parse(page[1].Remark) >= 2);
        }
    }

    public class S_RolePurviewInfoServiceTests
    {
        private readonly S_RolePurviewInfoService service = new S_RolePurviewInfoService(new DataAccess());

        /// <summary>
        /// Returns the menu IDs granted to one role, in the order the service lists them; the "ID"
        /// key selects the role.
        /// </summary>
        private List<long?> MenusOf(long roleID)
        {
            return service.GetS_RolePurviewInfoCollection(new Dictionary<string, object> { { "ID", roleID } }).Select(p => p.MenuID).ToList();
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            // A fresh role ID keeps this role's rows apart from those of other tests.
            long role = Unique.Id();
            S_RolePurviewInfoEntity first = service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = role, MenuID = 1 });
            S_RolePurviewInfoEntity second = service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = role, MenuID = 2 });

            S_RolePurviewInfoEntity read = service.GetS_RolePurviewInfoEntityByID(first.EntityID);
            Assert.Equal(1, read.MenuID);
            read.MenuID = 5;
            service.UpdateS_RolePurviewInfoEntity(read);
            Assert.Equal(5, service.GetS_RolePurviewInfoEntityByID(first.EntityID).MenuID);

            Assert.Contains(service.GetS_RolePurviewInfoCollection(Unique.None()), p => p.SetID == second.SetID);
            service.RemoveS_RolePurviewInfoEntityByID(second.EntityID);
            // Only the updated first row is left for the role: menu 1 became 5, and menu 2 was
            // removed.
            Assert.Equal(new long?[] { 5 }, MenusOf(role));
        }

        [Fact]
        public void AMenuListReplacesTheRolesMenusAndRemovingWithoutSetIDClearsThem()
        {
            long role = Unique.Id();
            service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = role, MenuID = 1 });
            // With no MenuID but a Remark of "2,3", the insert replaces all of the role's menus,
            // so menu 1 goes and menus 2 and 3 come in.
            service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = role, Remark = "2,3" });
            Assert.Equal(new long?[] { 2, 3 }, MenusOf(role));

            // Removing with only RoleID set and no SetID clears every menu of the role.
            service.RemoveS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = role });
            Assert.Empty(MenusOf(role));
        }

        [Fact]
        public void ABadMenuListLeavesTheRolesMenusAsTheyWere()
        {
            long role = Unique.Id();
            service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = role, MenuID = 1 });
            // A trailing comma makes the list invalid, so the insert throws CommonException; the
            // earlier menu 1 is still there afterwards, so a failed replacement leaves the old
            // menus untouched.
            Assert.Throws<CommonException>(() => service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = role, Remark = "2," }));
            Assert.Equal(new long?[] { 1 }, MenusOf(role));
        }

        [Fact]
        public void PagingAppendsTheRecordCount()
        {
            // Two different roles are used, since paging here needs only two rows anywhere in the
            // table.
            service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = Unique.Id(), MenuID = 1 });
            service.InsertS_RolePurviewInfoEntity(new S_RolePurviewInfoEntity { RoleID = Unique.Id(), MenuID = 1 });
            List<S_RolePurviewInfoEntity> page = service.GetS_RolePurviewInfoCollection(Unique.Page(1, 1));
            Assert.Equal(2, page.Count);
            Assert.True(int.Parse(page[1].Remark) >= 2);
        }
    }

    public class S_UserInfoServiceTests
    {
        private readonly S_UserInfoService service = new S_UserInfoService(new DataAccess());

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            string login = "u" + Unique.Code();
            S_UserInfoEntity first = service.InsertS_UserInfoEntity(new S_UserInfoEntity { LoginName = login, UserName = "Li", Password = "p1" });
            S_UserInfoEntity second = service.InsertS_UserInfoEntity(new S_UserInfoEntity { LoginName = "v" + Unique.Code(), UserName = "Wang" });
            // UserCode is built from the new UserID; for example, 57 gives "U57".
            Assert.Equal("U" + first.UserID, first.UserCode);

            S_UserInfoEntity read = service.GetS_UserInfoEntityByID(first.EntityID);
            Assert.Equal("Li", read.UserName);
            read.UserName = "Li Lei";
            service.UpdateS_UserInfoEntity(read);
            // The update is expected to clear LoginName on the entity passed in, so the re-read
            // below uses the login kept in a local.
            Assert.Null(read.LoginName);
            // Fetching with only LoginName set looks the user up by login name.
            S_UserInfoEntity changed = service.GetS_UserInfoEntity(new S_UserInfoEntity { LoginName = login });
            Assert.Equal("Li Lei", changed.UserName);
            // The password stays "p1", as read back before the update.
            Assert.Equal("p1", changed.Password);

            Assert.Contains(service.GetS_UserInfoCollection(Unique.None()), u => u.UserID == second.UserID);
            service.RemoveS_UserInfoEntityByID(second.EntityID);
            Assert.Null(service.GetS_UserInfoEntityByID(second.EntityID).LoginName);
        }

        [Fact]
        public void AnUpdateWithoutLoginNameChangesOnlyThePassword()
        {
            S_UserInfoEntity user = service.InsertS_UserInfoEntity(new S_UserInfoEntity { LoginName = "p" + Unique.Code(), UserName = "Zhao", Password = "old" });
            // An entity with UserID and Password but no LoginName makes the update write the
            // password only, so UserName stays "Zhao".
            service.UpdateS_UserInfoEntity(new S_UserInfoEntity { UserID = user.UserID, Password = "new" });
            S_UserInfoEntity read = service.GetS_UserInfoEntityByID(user.EntityID);
            Assert.Equal("new", read.Password);
            Assert.Equal("Zhao", read.UserName);
        }

        [Fact]
        public void ARoleIDInRemarkGivesTheNewUserThatRole()
        {
            long role = Unique.Id();
            // A numeric Remark is taken as a role ID: the insert adds a user-role link and clears
            // Remark on the returned entity.
            S_UserInfoEntity user = service.InsertS_UserInfoEntity(new S_UserInfoEntity { LoginName = "r" + Unique.Code(), Remark = role.ToString() });
            Assert.Null(user.Remark);
            Assert.Contains(new S_UserRoleInfoService(new DataAccess()).GetS_UserRoleInfoCollection(Unique.None()), r => r.UserID == user.UserID && r.RoleID == role);
        }

        [Fact]
        public void ARemarkThatIsNoRoleIDAddsNothing()
        {
            string login = "x" + Unique.Code();
            // A Remark that is not a number makes the insert throw, and the user is not saved, so
            // a lookup by the login name gives an entity without a UserID.
            Assert.Throws<CommonException>(() => service.InsertS_UserInfoEntity(new S_UserInfoEntity { LoginName = login, Remark = "abc" }));
            Assert.Null(service.GetS_UserInfoEntity(new S_UserInfoEntity { LoginName = login }).UserID);
        }

        [Fact]
        public void PagingAppendsTheRecordCount()
        {
            service.InsertS_UserInfoEntity(new S_UserInfoEntity { LoginName = "a" + Unique.Code() });
            service.InsertS_UserInfoEntity(new S_UserInfoEntity { LoginName = "b" + Unique.Code() });
            List<S_UserInfoEntity> page = service.GetS_UserInfoCollection(Unique.Page(1, 1));
            Assert.Equal(2, page.Count);
            Assert.True(int.Parse(page[1].Remark) >= 2);
        }
    }

    public class S_UserRoleInfoServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            // The user and role IDs below are fixed numbers, because nothing here filters by them.
            S_UserRoleInfoService service = new S_UserRoleInfoService(new DataAccess());
            S_UserRoleInfoEntity first = service.InsertS_UserRoleInfoEntity(new S_UserRoleInfoEntity { UserID = 1, RoleID = 2 });
            S_UserRoleInfoEntity second = service.InsertS_UserRoleInfoEntity(new S_UserRoleInfoEntity { UserID = 1, RoleID = 3 });
            // SetCode is built from the new SetID; for example, 12 gives "UR12".
            Assert.Equal("UR" + first.SetID, first.SetCode);

            S_UserRoleInfoEntity read = service.GetS_UserRoleInfoEntityByID(first.EntityID);
            Assert.Equal(2, read.RoleID);
            read.RoleID = 4;
            service.UpdateS_UserRoleInfoEntity(read);
            Assert.Equal(4, service.GetS_UserRoleInfoEntityByID(first.EntityID).RoleID);

            Assert.Contains(service.GetS_UserRoleInfoCollection(Unique.None()), r => r.SetID == second.SetID);
            service.RemoveS_UserRoleInfoEntityByID(second.EntityID);
            Assert.Null(service.GetS_UserRoleInfoEntityByID(second.EntityID).RoleID);
        }
    }
}
