/*
 * Integration tests that run each role, module, privilege, badge and message service against a
 * real DataAccess instance and check what the store returns. Most classes follow one pattern:
 * insert two rows that share a value taken from Unique, read the first back by id, update it and
 * read it again, list all rows and filter to the shared value, then remove the second row and
 * check it is gone. The list checks compare ordered sequences, so they rely on the collection
 * methods returning rows in insertion order for the arguments from Unique.None(). The message and
 * template classes add checks for generated codes, rejection of duplicate codes, the Remark "null"
 * update switch, and paged queries whose last element carries the total count.
 */
namespace BelriFen.Obrenix.Tests.RolesMessages
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.Common;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    public class RoleInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesRoles()
        {
            // Each test builds its own DataAccess and passes it to the service constructor. Every
            // call below goes through that instance.
            E_RoleInfoService service = new E_RoleInfoService(new DataAccess());
            string code = Unique.Code();
            // Both roles share one RoleCode, and the second insert must succeed. Role codes are
            // therefore not held unique here, unlike MessageCode and TemplateCode further down.
            E_RoleInfoEntity first = service.InsertE_RoleInfoEntity(new E_RoleInfoEntity { RoleCode = code, RoleName = "Designer", IsValid = true, EXP = 100, RoleLevel = 2 });
            // The second role sets only code and name, so its other properties go in unset. Only
            // its id is used later.
            E_RoleInfoEntity second = service.InsertE_RoleInfoEntity(new E_RoleInfoEntity { RoleCode = code, RoleName = "Buyer" });
            // Insert returns the entity with RoleID filled in. Every later call keys on that id.
            Assert.NotNull(first.RoleID);

            // GetByID takes the id as text, so the nullable long is turned into its decimal
            // string. For example, 1234 becomes "1234".
            E_RoleInfoEntity read = service.GetE_RoleInfoEntityByID(first.RoleID.ToString());
            Assert.Equal("Designer", read.RoleName);
            Assert.True(read.IsValid);
            Assert.Equal(100, read.EXP);

            read.RoleName = "Senior designer";
            // The test reads the role again instead of trusting the local object, so the assertion
            // shows the new name actually reached the store.
            service.UpdateE_RoleInfoEntity(read);
            Assert.Equal("Senior designer", service.GetE_RoleInfoEntityByID(first.RoleID.ToString()).RoleName);

            // The full list can hold rows left by other tests. The check only asks that both new
            // ids are present, not that the list contains exactly these two.
            List<long?> ids = service.GetE_RoleInfoCollection(Unique.None()).Select(r => r.RoleID).ToList();
            Assert.Contains(first.RoleID, ids);
            Assert.Contains(second.RoleID, ids);

            service.RemoveE_RoleInfoEntityByID(second.RoleID.ToString());
            // A removed id still yields an object from GetByID, with its fields empty. If GetByID
            // returned null, reading RoleCode would throw instead of failing this assertion.
            Assert.Null(service.GetE_RoleInfoEntityByID(second.RoleID.ToString()).RoleCode);
            Assert.DoesNotContain(second.RoleID, service.GetE_RoleInfoCollection(Unique.None()).Select(r => r.RoleID));
        }
    }

    public class CustomerRoleMappingTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesMappings()
        {
            E_CustomerRoleMappingService service = new E_CustomerRoleMappingService(new DataAccess());
            long customer = Unique.Id();
            // SortNo is set only on the first mapping. The second goes in without it.
            E_CustomerRoleMappingEntity first = service.InsertE_CustomerRoleMappingEntity(new E_CustomerRoleMappingEntity { CustomerID = customer, RoleID = 1, SortNo = 1 });
            E_CustomerRoleMappingEntity second = service.InsertE_CustomerRoleMappingEntity(new E_CustomerRoleMappingEntity { CustomerID = customer, RoleID = 2 });

            E_CustomerRoleMappingEntity read = service.GetE_CustomerRoleMappingEntityByID(first.MappingID.ToString());
            Assert.Equal(customer, read.CustomerID);
            Assert.Equal(1L, read.RoleID);

            read.RoleID = 3;
            service.UpdateE_CustomerRoleMappingEntity(read);
            Assert.Equal(3L, service.GetE_CustomerRoleMappingEntityByID(first.MappingID.ToString()).RoleID);

            // Filtering by this customer leaves the two mappings in insertion order. The first now
            // has RoleID 3 after the update and the second still has 2, so the expected sequence
            // is 3 then 2. A list sorted by RoleID would fail this check.
            Assert.Equal(new long?[] { 3, 2 }, service.GetE_CustomerRoleMappingCollection(Unique.None()).Where(m => m.CustomerID == customer).Select(m => m.RoleID));

            service.RemoveE_CustomerRoleMappingEntityByID(second.MappingID.ToString());
            // The removed mapping comes back as an object whose CustomerID is null, the same
            // convention as the role test.
            Assert.Null(service.GetE_CustomerRoleMappingEntityByID(second.MappingID.ToString()).CustomerID);
            // Assert.Single with a predicate fails on zero matches and on more than one. This
            // proves the removal took exactly one of the two rows, and that both rows existed
            // beforehand.
            Assert.Single(service.GetE_CustomerRoleMappingCollection(Unique.None()), m => m.CustomerID == customer);
        }
    }

    public class CustomerModuleInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesModules()
        {
            E_CustomerModuleInfoService service = new E_CustomerModuleInfoService(new DataAccess());
            long manager = Unique.Id();
            DateTime start = new DateTime(2020, 1, 2, 3, 4, 5);
            E_CustomerModuleInfoEntity first = service.InsertE_CustomerModuleInfoEntity(new E_CustomerModuleInfoEntity { ManagerID = manager, ModuleCode = "M1", ModuleName = "Orders", StartTime = start });
            E_CustomerModuleInfoEntity second = service.InsertE_CustomerModuleInfoEntity(new E_CustomerModuleInfoEntity { ManagerID = manager, ModuleCode = "M2", ModuleName = "Works" });

            E_CustomerModuleInfoEntity read = service.GetE_CustomerModuleInfoEntityByID(first.ModuleID.ToString());
            Assert.Equal("Orders", read.ModuleName);
            // StartTime must read back equal to the full value including seconds, so the stored
            // value may not be truncated.
            Assert.Equal(start, read.StartTime);

            read.ModuleName = "All orders";
            service.UpdateE_CustomerModuleInfoEntity(read);
            Assert.Equal("All orders", service.GetE_CustomerModuleInfoEntityByID(first.ModuleID.ToString()).ModuleName);

            // The order stays M1 then M2 even though M1's name changed, so an update does not move
            // a row within the list.
            Assert.Equal(new[] { "M1", "M2" }, service.GetE_CustomerModuleInfoCollection(Unique.None()).Where(m => m.ManagerID == manager).Select(m => m.ModuleCode));

            service.RemoveE_CustomerModuleInfoEntityByID(second.ModuleID.ToString());
            Assert.Null(service.GetE_CustomerModuleInfoEntityByID(second.ModuleID.ToString()).ManagerID);
            Assert.Single(service.GetE_CustomerModuleInfoCollection(Unique.None()), m => m.ManagerID == manager);
        }
    }

    public class CustomerRoleModuleInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesRoleModules()
        {
            E_CustomerRoleModuleInfoService service = new E_CustomerRoleModuleInfoService(new DataAccess());
            long role = Unique.Id();
            E_CustomerRoleModuleInfoEntity first = service.InsertE_CustomerRoleModuleInfoEntity(new E_CustomerRoleModuleInfoEntity { RoleID = role, ModuleID = 10, Code = "A" });
            // Both role-module rows share the RoleID from Unique.Id(). The list filter below
            // depends on no other row having that value.
            E_CustomerRoleModuleInfoEntity second = service.InsertE_CustomerRoleModuleInfoEntity(new E_CustomerRoleModuleInfoEntity { RoleID = role, ModuleID = 20, Code = "B" });

            E_CustomerRoleModuleInfoEntity read = service.GetE_CustomerRoleModuleInfoEntityByID(first.MappingID.ToString());
            Assert.Equal(10L, read.ModuleID);
            Assert.Equal("A", read.Code);

            read.ModuleID = 11;
            service.UpdateE_CustomerRoleModuleInfoEntity(read);
            Assert.Equal(11L, service.GetE_CustomerRoleModuleInfoEntityByID(first.MappingID.ToString()).ModuleID);

            // 11 is the first row's updated ModuleID and 20 is the untouched second row, again in
            // insertion order.
            Assert.Equal(new long?[] { 11, 20 }, service.GetE_CustomerRoleModuleInfoCollection(Unique.None()).Where(m => m.RoleID == role).Select(m => m.ModuleID));

            service.RemoveE_CustomerRoleModuleInfoEntityByID(second.MappingID.ToString());
            Assert.Null(service.GetE_CustomerRoleModuleInfoEntityByID(second.MappingID.ToString()).RoleID);
            Assert.Single(service.GetE_CustomerRoleModuleInfoCollection(Unique.None()), m => m.RoleID == role);
        }
    }

    public class CustomerPrivilegeInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesPrivileges()
        {
            E_CustomerPrivilegeInfoService service = new E_CustomerPrivilegeInfoService(new DataAccess());
            long module = Unique.Id();
            // PrivilegeType is set only on the first privilege.
            E_CustomerPrivilegeInfoEntity first = service.InsertE_CustomerPrivilegeInfoEntity(new E_CustomerPrivilegeInfoEntity { ModuleID = module, PrivilegeName = "View", IsValid = true, PrivilegeType = 1 });
            // The second privilege is stored with IsValid false. It is the one removed later, so
            // no check reads that flag back.
            E_CustomerPrivilegeInfoEntity second = service.InsertE_CustomerPrivilegeInfoEntity(new E_CustomerPrivilegeInfoEntity { ModuleID = module, PrivilegeName = "Edit", IsValid = false });

            E_CustomerPrivilegeInfoEntity read = service.GetE_CustomerPrivilegeInfoEntityByID(first.PrivilegeID.ToString());
            Assert.Equal("View", read.PrivilegeName);
            Assert.True(read.IsValid);

            read.PrivilegeName = "Read";
            service.UpdateE_CustomerPrivilegeInfoEntity(read);
            Assert.Equal("Read", service.GetE_CustomerPrivilegeInfoEntityByID(first.PrivilegeID.ToString()).PrivilegeName);

            // The first name is now Read after the update, followed by Edit, in insertion order.
            Assert.Equal(new[] { "Read", "Edit" }, service.GetE_CustomerPrivilegeInfoCollection(Unique.None()).Where(p => p.ModuleID == module).Select(p => p.PrivilegeName));

            service.RemoveE_CustomerPrivilegeInfoEntityByID(second.PrivilegeID.ToString());
            // After removal, the second privilege reads back with a null ModuleID.
            Assert.Null(service.GetE_CustomerPrivilegeInfoEntityByID(second.PrivilegeID.ToString()).ModuleID);
            Assert.Single(service.GetE_CustomerPrivilegeInfoCollection(Unique.None()), p => p.ModuleID == module);
        }
    }

    public class CustomerRolePrivilegeInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesRolePrivileges()
        {
            E_CustomerRolePrivilegeInfoService service = new E_CustomerRolePrivilegeInfoService(new DataAccess());
            long role = Unique.Id();
            E_CustomerRolePrivilegeInfoEntity first = service.InsertE_CustomerRolePrivilegeInfoEntity(new E_CustomerRolePrivilegeInfoEntity { RoleID = role, PrivilegeID = 5, PrivilegeAlias = "view" });
            // The two rows differ only in PrivilegeID and PrivilegeAlias. RoleID ties them
            // together for the filter below.
            E_CustomerRolePrivilegeInfoEntity second = service.InsertE_CustomerRolePrivilegeInfoEntity(new E_CustomerRolePrivilegeInfoEntity { RoleID = role, PrivilegeID = 6, PrivilegeAlias = "edit" });

            E_CustomerRolePrivilegeInfoEntity read = service.GetE_CustomerRolePrivilegeInfoEntityByID(first.MappingID.ToString());
            Assert.Equal(5L, read.PrivilegeID);
            Assert.Equal("view", read.PrivilegeAlias);

            read.PrivilegeAlias = "look";
            service.UpdateE_CustomerRolePrivilegeInfoEntity(read);
            Assert.Equal("look", service.GetE_CustomerRolePrivilegeInfoEntityByID(first.MappingID.ToString()).PrivilegeAlias);

            // The sequence shows the updated alias first and the untouched second alias after it.
            Assert.Equal(new[] { "look", "edit" }, service.GetE_CustomerRolePrivilegeInfoCollection(Unique.None()).Where(p => p.RoleID == role).Select(p => p.PrivilegeAlias));

            service.RemoveE_CustomerRolePrivilegeInfoEntityByID(second.MappingID.ToString());
            Assert.Null(service.GetE_CustomerRolePrivilegeInfoEntityByID(second.MappingID.ToString()).RoleID);
            Assert.Single(service.GetE_CustomerRolePrivilegeInfoCollection(Unique.None()), p => p.RoleID == role);
        }
    }

    public class BadgeInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesBadges()
        {
            E_BadgeInfoService service = new E_BadgeInfoService(new DataAccess());
            string code = Unique.Code();
            // Only the first badge sets CanSelfChoice and BadgeCatalog. The second leaves them
            // unset.
            E_BadgeInfoEntity first = service.InsertE_BadgeInfoEntity(new E_BadgeInfoEntity { Code = code, BadgeName = "Gold", CanSelfChoice = true, BadgeCatalog = 1 });
            E_BadgeInfoEntity second = service.InsertE_BadgeInfoEntity(new E_BadgeInfoEntity { Code = code, BadgeName = "Silver" });

            E_BadgeInfoEntity read = service.GetE_BadgeInfoEntityByID(first.BadgeID.ToString());
            Assert.Equal("Gold", read.BadgeName);
            // CanSelfChoice is compared with Assert.True, so it must read back as true.
            Assert.True(read.CanSelfChoice);

            read.BadgeName = "Platinum";
            service.UpdateE_BadgeInfoEntity(read);
            Assert.Equal("Platinum", service.GetE_BadgeInfoEntityByID(first.BadgeID.ToString()).BadgeName);

            // Both badges share the code from Unique.Code(), which is the only value the filter
            // uses.
            Assert.Equal(new[] { "Platinum", "Silver" }, service.GetE_BadgeInfoCollection(Unique.None()).Where(b => b.Code == code).Select(b => b.BadgeName));

            service.RemoveE_BadgeInfoEntityByID(second.BadgeID.ToString());
            Assert.Null(service.GetE_BadgeInfoEntityByID(second.BadgeID.ToString()).Code);
            Assert.Single(service.GetE_BadgeInfoCollection(Unique.None()), b => b.Code == code);
        }

        [Fact]
        public void ListsTheBadgesOfOneCustomerWhenAskedForTheBadgeList()
        {
            // The badge service and both customer-badge services are built on this single
            // DataAccess instance.
            DataAccess dac = new DataAccess();
            E_BadgeInfoService badges = new E_BadgeInfoService(dac);
            long customer = Unique.Id();
            // Neither badge sets a Code. Only BadgeName and BadgeID are checked here.
            E_BadgeInfoEntity held = badges.InsertE_BadgeInfoEntity(new E_BadgeInfoEntity { BadgeName = "Held" });
            E_BadgeInfoEntity other = badges.InsertE_BadgeInfoEntity(new E_BadgeInfoEntity { BadgeName = "Other" });
            // Links the customer to the held badge only.
            new E_CustomerBadgeInfoService(dac).InsertE_CustomerBadgeInfoEntity(new E_CustomerBadgeInfoEntity { CustomerID = customer, BadgeID = held.BadgeID });
            // The other badge is linked to a different customer id. It exists in the
            // customer-badge rows but must not appear in this customer's list.
            new E_CustomerBadgeInfoService(dac).InsertE_CustomerBadgeInfoEntity(new E_CustomerBadgeInfoEntity { CustomerID = Unique.Id(), BadgeID = other.BadgeID });

            // With badgeList set to true and a CustomerID, GetE_BadgeInfoCollection returns the
            // badges linked to that customer instead of the plain list.
            Dictionary<string, object> args = new Dictionary<string, object> { { "badgeList", true }, { "CustomerID", customer } };
            List<E_BadgeInfoEntity> list = badges.GetE_BadgeInfoCollection(args);

            // The list must hold exactly one badge, Held. Other's link to a different customer is
            // left out.
            Assert.Equal(new[] { "Held" }, list.Select(b => b.BadgeName));
            // The returned row's BadgeID must equal the inserted badge's id, so the linked result
            // carries the badge's own id and not the link row's.
            Assert.Equal(held.BadgeID, list[0].BadgeID);
        }
    }

    public class CustomerBadgeInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesCustomerBadges()
        {
            E_CustomerBadgeInfoService service = new E_CustomerBadgeInfoService(new DataAccess());
            long customer = Unique.Id();
            // BadgeStatus is set only on the first row. The second leaves it unset.
            E_CustomerBadgeInfoEntity first = service.InsertE_CustomerBadgeInfoEntity(new E_CustomerBadgeInfoEntity { CustomerID = customer, BadgeID = 1, BadgeName = "Gold", BadgeStatus = 1 });
            E_CustomerBadgeInfoEntity second = service.InsertE_CustomerBadgeInfoEntity(new E_CustomerBadgeInfoEntity { CustomerID = customer, BadgeID = 2, BadgeName = "Silver" });

            E_CustomerBadgeInfoEntity read = service.GetE_CustomerBadgeInfoEntityByID(first.MappingID.ToString());
            Assert.Equal("Gold", read.BadgeName);
            // BadgeStatus is compared with 1L, so it reads back as a long value.
            Assert.Equal(1L, read.BadgeStatus);

            read.BadgeStatus = 2;
            service.UpdateE_CustomerBadgeInfoEntity(read);
            // Only BadgeStatus changes, from 1 to 2. The re-read confirms it was stored.
            Assert.Equal(2L, service.GetE_CustomerBadgeInfoEntityByID(first.MappingID.ToString()).BadgeStatus);

            // The names stay Gold then Silver because the update changed only the status.
            Assert.Equal(new[] { "Gold", "Silver" }, service.GetE_CustomerBadgeInfoCollection(Unique.None()).Where(b => b.CustomerID == customer).Select(b => b.BadgeName));

            service.RemoveE_CustomerBadgeInfoEntityByID(second.MappingID.ToString());
            Assert.Null(service.GetE_CustomerBadgeInfoEntityByID(second.MappingID.ToString()).CustomerID);
            Assert.Single(service.GetE_CustomerBadgeInfoCollection(Unique.None()), b => b.CustomerID == customer);
        }
    }

    public class CustomerBadgeDealInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesBadgeDeals()
        {
            E_CustomerBadgeDealInfoService service = new E_CustomerBadgeDealInfoService(new DataAccess());
            long badge = Unique.Id();
            // The rows record BeforeStatus and AfterStatus going from 0 to 1 for the first row and
            // from 1 to 2 for the second. Both share one CustomerBadgeID.
            E_CustomerBadgeDealInfoEntity first = service.InsertE_CustomerBadgeDealInfoEntity(new E_CustomerBadgeDealInfoEntity { CustomerBadgeID = badge, BeforeStatus = 0, AfterStatus = 1, TypeName = "Grant" });
            E_CustomerBadgeDealInfoEntity second = service.InsertE_CustomerBadgeDealInfoEntity(new E_CustomerBadgeDealInfoEntity { CustomerBadgeID = badge, BeforeStatus = 1, AfterStatus = 2, TypeName = "Revoke" });

            E_CustomerBadgeDealInfoEntity read = service.GetE_CustomerBadgeDealInfoEntityByID(first.DealID.ToString());
            Assert.Equal("Grant", read.TypeName);
            Assert.Equal(1L, read.AfterStatus);

            // DealDesc was never set on insert, so this update fills a field that was empty.
            read.DealDesc = "granted by staff";
            service.UpdateE_CustomerBadgeDealInfoEntity(read);
            Assert.Equal("granted by staff", service.GetE_CustomerBadgeDealInfoEntityByID(first.DealID.ToString()).DealDesc);

            // TypeName is untouched by the update and keeps insertion order, Grant then Revoke.
            Assert.Equal(new[] { "Grant", "Revoke" }, service.GetE_CustomerBadgeDealInfoCollection(Unique.None()).Where(d => d.CustomerBadgeID == badge).Select(d => d.TypeName));

            service.RemoveE_CustomerBadgeDealInfoEntityByID(second.DealID.ToString());
            Assert.Null(service.GetE_CustomerBadgeDealInfoEntityByID(second.DealID.ToString()).CustomerBadgeID);
            Assert.Single(service.GetE_CustomerBadgeDealInfoCollection(Unique.None()), d => d.CustomerBadgeID == badge);
        }
    }

    public class MessageDealInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesMessageDeals()
        {
            E_MessageDealInfoService service = new E_MessageDealInfoService(new DataAccess());
            long message = Unique.Id();
            E_MessageDealInfoEntity first = service.InsertE_MessageDealInfoEntity(new E_MessageDealInfoEntity { MessageID = message, CustomerID = 7, DealType = 1, DealCode = "read" });
            // Both message deals share DealType and DealCode. They differ only by CustomerID, 7
            // and 8.
            E_MessageDealInfoEntity second = service.InsertE_MessageDealInfoEntity(new E_MessageDealInfoEntity { MessageID = message, CustomerID = 8, DealType = 1, DealCode = "read" });

            E_MessageDealInfoEntity read = service.GetE_MessageDealInfoEntityByID(first.DealID.ToString());
            Assert.Equal(message, read.MessageID);
            Assert.Equal("read", read.DealCode);

            // Only the first row's DealCode changes. The second keeps "read".
            read.DealCode = "deleted";
            service.UpdateE_MessageDealInfoEntity(read);
            Assert.Equal("deleted", service.GetE_MessageDealInfoEntityByID(first.DealID.ToString()).DealCode);

            // The filter on MessageID yields the customer ids in insertion order, 7 then 8.
            Assert.Equal(new long?[] { 7, 8 }, service.GetE_MessageDealInfoCollection(Unique.None()).Where(d => d.MessageID == message).Select(d => d.CustomerID));

            service.RemoveE_MessageDealInfoEntityByID(second.DealID.ToString());
            Assert.Null(service.GetE_MessageDealInfoEntityByID(second.DealID.ToString()).MessageID);
            Assert.Single(service.GetE_MessageDealInfoCollection(Unique.None()), d => d.MessageID == message);
        }
    }

    public class MessageInfoTests
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each Fact, so every test here gets
        /// its own service and DataAccess.
        /// </summary>
        private readonly E_MessageInfoService service = new E_MessageInfoService(new DataAccess());

        /// <summary>
        /// Fills every field the message tests read back. MessageContent is always "Hello", which
        /// the Remark test uses to tell kept content from cleared content. All messages share one
        /// CreateTime, so that field alone does not separate them for the newest-first order
        /// checked in the paging tests.
        /// </summary>
        private E_MessageInfoEntity Add(long customer, long customerType, long creator, string title)
        {
            return service.InsertE_MessageInfoEntity(new E_MessageInfoEntity
            {
                CustomerID = customer, CustomerType = customerType, CreatorID = creator, MessageTitle = title,
                MessageContent = "Hello", MessageType = 1, CreateTime = new DateTime(2021, 5, 6, 7, 8, 9),
            });
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesMessages()
        {
            long customer = Unique.Id();
            E_MessageInfoEntity first = Add(customer, 1, 1, "Welcome");
            E_MessageInfoEntity second = Add(customer, 1, 1, "Reminder");

            E_MessageInfoEntity read = service.GetE_MessageInfoEntityByID(first.MessageID.ToString());
            Assert.Equal("Welcome", read.MessageTitle);
            Assert.Equal("Hello", read.MessageContent);

            read.MessageTitle = "Welcome back";
            service.UpdateE_MessageInfoEntity(read);
            Assert.Equal("Welcome back", service.GetE_MessageInfoEntityByID(first.MessageID.ToString()).MessageTitle);

            // The updated title leads, followed by Reminder, in insertion order.
            Assert.Equal(new[] { "Welcome back", "Reminder" }, service.GetE_MessageInfoCollection(Unique.None()).Where(m => m.CustomerID == customer).Select(m => m.MessageTitle));

            service.RemoveE_MessageInfoEntityByID(second.MessageID.ToString());
            // The removed message reads back with a null CustomerID.
            Assert.Null(service.GetE_MessageInfoEntityByID(second.MessageID.ToString()).CustomerID);
            Assert.Single(service.GetE_MessageInfoCollection(Unique.None()), m => m.CustomerID == customer);
        }

        [Fact]
        public void InsertGivesAMessageCodeWhenNoneIsSetAndRefusesATakenOne()
        {
            // No MessageCode is given, so insert must produce one and return it on the entity.
            E_MessageInfoEntity generated = service.InsertE_MessageInfoEntity(new E_MessageInfoEntity { MessageTitle = "No code" });
            // The generated code is "MSG" followed by the new MessageID padded to ten digits. For
            // example, id 42 gives "MSG0000000042".
            Assert.Equal("MSG" + generated.MessageID.Value.ToString("D10"), generated.MessageCode);
            // The code on the returned entity must match what was stored, not only what was set in
            // memory.
            Assert.Equal(generated.MessageCode, service.GetE_MessageInfoEntityByID(generated.MessageID.ToString()).MessageCode);

            string code = Unique.Code();
            // A caller-supplied code is stored unchanged.
            E_MessageInfoEntity given = service.InsertE_MessageInfoEntity(new E_MessageInfoEntity { MessageCode = code });
            Assert.Equal(code, service.GetE_MessageInfoEntityByID(given.MessageID.ToString()).MessageCode);
            // A second insert that reuses a taken code must throw CommonException and not create a
            // duplicate.
            Assert.Throws<CommonException>(() => service.InsertE_MessageInfoEntity(new E_MessageInfoEntity { MessageCode = code }));
        }

        [Fact]
        public void UpdateWithARemarkWritesEmptyFieldsAsNull()
        {
            E_MessageInfoEntity message = Add(Unique.Id(), 1, 1, "Title");
            string id = message.MessageID.ToString();

            // Without a Remark, properties left null on the entity are skipped. The update changes
            // only the title and the stored content stays "Hello".
            service.UpdateE_MessageInfoEntity(new E_MessageInfoEntity { MessageID = message.MessageID, MessageTitle = "Kept content" });
            E_MessageInfoEntity read = service.GetE_MessageInfoEntityByID(id);
            Assert.Equal("Kept content", read.MessageTitle);
            Assert.Equal("Hello", read.MessageContent);

            // Remark "null" switches the update so that every property not set on the entity is
            // written as null.
            E_MessageInfoEntity change = new E_MessageInfoEntity { MessageID = message.MessageID, MessageTitle = "Cleared content", Remark = "null" };
            service.UpdateE_MessageInfoEntity(change);
            // The service clears Remark on the caller's entity during the update.
            Assert.Null(change.Remark);
            read = service.GetE_MessageInfoEntityByID(id);
            Assert.Equal("Cleared content", read.MessageTitle);
            Assert.Null(read.MessageContent);
            // CustomerID was set by Add but is not on change, so the Remark switch wipes it along
            // with the content.
            Assert.Null(read.CustomerID);
        }

        [Fact]
        public void PagesTheMessagesOfACustomerTypeWithTheCountLast()
        {
            long customer = Unique.Id();
            // The three messages are inserted in the order a, b, c, so c is the newest.
            E_MessageInfoEntity a = Add(customer, 1, 1, "a"), b = Add(customer, 1, 1, "b"), c = Add(customer, 1, 1, "c");
            // Same customer but CustomerType 2, so this row must be left out of both pages and of
            // the count.
            Add(customer, 2, 1, "other type");

            // As the assertions below require, Page(1, 2) and Page(2, 2) yield two rows and then
            // one, so the arguments act as page number and page size.
            Dictionary<string, object> args = Unique.Page(1, 2);
            args.Add("CustomerType", 1L);
            args.Add("CustomerID", customer);
            List<E_MessageInfoEntity> page = service.GetE_MessageInfoCollection(args);
            // Rows come newest first, c then b. They are followed by an extra entity with a null
            // MessageID that marks the end of the page.
            Assert.Equal(new[] { c.MessageID, b.MessageID, null }, page.Select(m => m.MessageID));
            // The last entity's Remark carries the total count as text. Here "3" counts the
            // matching type-1 messages, not the rows on the page and not the type-2 message.
            Assert.Equal("3", page.Last().Remark);

            args = Unique.Page(2, 2);
            args.Add("CustomerType", 1L);
            args.Add("CustomerID", customer);
            // Page two holds only a, followed by the count entity again.
            Assert.Equal(new[] { a.MessageID, null }, service.GetE_MessageInfoCollection(args).Select(m => m.MessageID));
        }

        [Fact]
        public void PagesAllMessagesForTheBackOfficeWithoutACustomerType()
        {
            long creator = Unique.Id();
            // Each message gets its own customer and a different CustomerType. Only the creator
            // ties them together.
            Add(Unique.Id(), 1, creator, "one");
            Add(Unique.Id(), 2, creator, "two");
            Add(Unique.Id(), 3, creator, "three");

            Dictionary<string, object> args = Unique.Page(1, 10);
            // No CustomerType is passed, so the query is not limited to one type and all three
            // messages match on CreatorID.
            args.Add("CreatorID", creator);
            List<E_MessageInfoEntity> page = service.GetE_MessageInfoCollection(args);
            // Titles come back newest first, then the count entity with a null title.
            Assert.Equal(new[] { "three", "two", "one", null }, page.Select(m => m.MessageTitle));
            // The count is 3, covering all three types.
            Assert.Equal("3", page.Last().Remark);
        }
    }

    public class MessageTemplateTests
    {
        private readonly E_MessageTemplateService service = new E_MessageTemplateService(new DataAccess());

        [Fact]
        public void AddsFetchesChangesListsAndRemovesTemplates()
        {
            long catalog = Unique.Id();
            // Only the first template sets Content and IsDeleted.
            E_MessageTemplateEntity first = service.InsertE_MessageTemplateEntity(new E_MessageTemplateEntity { CatalogID = catalog, TemplateName = "Welcome", Content = "Hi {0}", IsDeleted = false });
            E_MessageTemplateEntity second = service.InsertE_MessageTemplateEntity(new E_MessageTemplateEntity { CatalogID = catalog, TemplateName = "Bye" });

            E_MessageTemplateEntity read = service.GetE_MessageTemplateEntityByID(first.TemplateID.ToString());
            Assert.Equal("Welcome", read.TemplateName);
            Assert.Equal("Hi {0}", read.Content);
            // IsDeleted is compared with Assert.False, so it must read back as false.
            Assert.False(read.IsDeleted);

            read.TemplateName = "Hello";
            service.UpdateE_MessageTemplateEntity(read);
            Assert.Equal("Hello", service.GetE_MessageTemplateEntityByID(first.TemplateID.ToString()).TemplateName);

            // The updated name Hello comes first, then Bye, filtered by the shared CatalogID.
            Assert.Equal(new[] { "Hello", "Bye" }, service.GetE_MessageTemplateCollection(Unique.None()).Where(t => t.CatalogID == catalog).Select(t => t.TemplateName));

            service.RemoveE_MessageTemplateEntityByID(second.TemplateID.ToString());
            // The removed template reads back with a null CatalogID.
            Assert.Null(service.GetE_MessageTemplateEntityByID(second.TemplateID.ToString()).CatalogID);
            Assert.Single(service.GetE_MessageTemplateCollection(Unique.None()), t => t.CatalogID == catalog);
        }

        [Fact]
        public void InsertGivesATemplateCodeWhenNoneIsSetAndRefusesATakenOne()
        {
            E_MessageTemplateEntity generated = service.InsertE_MessageTemplateEntity(new E_MessageTemplateEntity { TemplateName = "No code" });
            // The generated template code is "TPL" followed by the TemplateID padded to ten
            // digits. For example, id 7 gives "TPL0000000007".
            Assert.Equal("TPL" + generated.TemplateID.Value.ToString("D10"), generated.TemplateCode);

            string code = Unique.Code();
            E_MessageTemplateEntity given = service.InsertE_MessageTemplateEntity(new E_MessageTemplateEntity { TemplateCode = code });
            Assert.Equal(code, service.GetE_MessageTemplateEntityByID(given.TemplateID.ToString()).TemplateCode);
            // Reusing a taken TemplateCode throws CommonException, the same rule as for message
            // codes.
            Assert.Throws<CommonException>(() => service.InsertE_MessageTemplateEntity(new E_MessageTemplateEntity { TemplateCode = code }));
        }

        [Fact]
        public void UpdateWithARemarkWritesEmptyFieldsAsNull()
        {
            E_MessageTemplateEntity template = service.InsertE_MessageTemplateEntity(new E_MessageTemplateEntity { TemplateName = "T", Content = "Body", Status = 1 });
            string id = template.TemplateID.ToString();

            // With no Remark set, the unset Content is skipped and stays "Body".
            service.UpdateE_MessageTemplateEntity(new E_MessageTemplateEntity { TemplateID = template.TemplateID, TemplateName = "T2" });
            Assert.Equal("Body", service.GetE_MessageTemplateEntityByID(id).Content);

            // The Remark "null" switch writes the unset Content and Status as null.
            service.UpdateE_MessageTemplateEntity(new E_MessageTemplateEntity { TemplateID = template.TemplateID, TemplateName = "T3", Remark = "null" });
            E_MessageTemplateEntity read = service.GetE_MessageTemplateEntityByID(id);
            Assert.Equal("T3", read.TemplateName);
            Assert.Null(read.Content);
            Assert.Null(read.Status);
            // The stored Remark reads back null, so the switch value is not saved as text.
            Assert.Null(read.Remark);
        }

        [Fact]
        public void PagesTemplatesWithTheCountLast()
        {
            long catalog = Unique.Id();
            foreach (string name in new[] { "a", "b", "c" })
            {
                service.InsertE_MessageTemplateEntity(new E_MessageTemplateEntity { CatalogID = catalog, TemplateName = name });
            }

            // Page two of size two over three templates leaves one row.
            Dictionary<string, object> args = Unique.Page(2, 2);
            args.Add("CatalogID", catalog);
            List<E_MessageTemplateEntity> page = service.GetE_MessageTemplateCollection(args);
            // Page two holds c, so templates are paged in insertion order, the reverse of the
            // newest-first message pages. The page ends with the count entity, whose name is null.
            Assert.Equal(new[] { "c", null }, page.Select(t => t.TemplateName));
            // The count is 3, covering all templates in the catalog and not just this page.
            Assert.Equal("3", page.Last().Remark);
        }
    }
}
