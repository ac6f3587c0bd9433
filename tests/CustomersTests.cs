/*
 * Integration tests that drive the customer-side services against a real data store through
 * DataAccess. Each test inserts its own rows, reads them back, updates them, lists them through an
 * arguments dictionary and removes them. Most tests tag their rows with a fresh value from Unique,
 * such as a type, owner ID, code or keyword, and filter the list call by it. That way
 * order-sensitive assertions only see rows the test itself created. Paged list calls are expected
 * to append an extra entity whose ID is null and whose Remark carries the total match count as a
 * string. Removal is checked by reading the removed ID again and expecting an entity with null
 * fields, not a null reference.
 */
namespace BelriFen.Obrenix.Tests.Customers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    /// <summary>
    /// Tests for E_CustomerInfoService. xUnit builds a new instance of this class for each test, so
    /// the service field below and its DataAccess are not shared between tests.
    /// </summary>
    public class E_CustomerInfoServiceTests
    {
        /// <summary>
        /// Every helper and test in this class goes through this one service, so rows inserted by
        /// Add are read, changed and listed by the same instance.
        /// </summary>
        private readonly E_CustomerInfoService service = new E_CustomerInfoService(new DataAccess());

        /// <summary>
        /// Inserts a customer whose login name is "L" plus a fresh code, so no two calls collide
        /// and a lookup by login name finds exactly one row. The given name fills both CustomerName
        /// and NickName; type and remark stay null unless passed. The returned entity is expected
        /// to carry the generated CustomerID.
        /// </summary>
        private E_CustomerInfoEntity Add(string name, long? type = null, string remark = null)
        {
            return service.InsertE_CustomerInfoEntity(new E_CustomerInfoEntity
            {
                LoginName = "L" + Unique.Code(), CustomerName = name, NickName = name, CustomerType = type, Remark = remark, CreateTIme = DateTime.Now
            });
        }

        /// <summary>
        /// Fetches through the string-keyed getter. A null ID becomes an empty string, because a
        /// Nullable&lt;long&gt; with no value returns "" from ToString.
        /// </summary>
        private E_CustomerInfoEntity Read(long? id)
        {
            return service.GetE_CustomerInfoEntityByID(id.ToString());
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            // A fresh type value makes the later list filtered by CustomerType hold only the two
            // customers added here, whatever else is in the store.
            long type = Unique.Id();
            // The order of these two inserts is the order the list assertion below expects.
            E_CustomerInfoEntity first = Add("Alice", type), second = Add("Bob", type);
            Assert.NotNull(first.CustomerID);

            // Round trip: the stored name and the login name generated by Add must come back
            // unchanged.
            E_CustomerInfoEntity read = Read(first.CustomerID);
            Assert.Equal("Alice", read.CustomerName);
            Assert.Equal(first.LoginName, read.LoginName);

            // The name and bonus are changed on a full entity read from the store. Each assertion
            // rereads the row, so the values are checked from storage and not from the local
            // object.
            read.CustomerName = "Alice Liddell";
            read.MemberBonus = 12;
            service.UpdateE_CustomerInfoEntity(read);
            Assert.Equal("Alice Liddell", Read(first.CustomerID).CustomerName);
            Assert.Equal(12, Read(first.CustomerID).MemberBonus);

            // Assert.Equal on two sequences compares element by element, so the list must come
            // back in insertion order (first, then second), not merely contain both IDs.
            Assert.Equal(new[] { first.CustomerID, second.CustomerID },
                service.GetE_CustomerInfoCollection(Unique.Args("CustomerType", type)).Select(c => c.CustomerID));

            // The getter is expected to return an empty entity for a removed ID rather than null.
            // Reading LoginName on it therefore yields null instead of throwing.
            service.RemoveE_CustomerInfoEntityByID(second.CustomerID.ToString());
            Assert.Null(Read(second.CustomerID).LoginName);
            // After the removal only the first customer still matches the type filter.
            Assert.Equal(new[] { first.CustomerID }, service.GetE_CustomerInfoCollection(Unique.Args("CustomerType", type)).Select(c => c.CustomerID));
        }

        [Fact]
        public void FetchesByLoginNameWhenNoIDIsGiven()
        {
            // Add gives this customer a unique login name, which the lookup below relies on.
            E_CustomerInfoEntity added = Add("Carol");
            // An entity with only LoginName set and no CustomerID makes the getter look the
            // customer up by login name instead of by ID.
            E_CustomerInfoEntity read = service.GetE_CustomerInfoEntity(new E_CustomerInfoEntity { LoginName = added.LoginName });
            Assert.Equal(added.CustomerID, read.CustomerID);
            Assert.Equal("Carol", read.CustomerName);
        }

        [Fact]
        public void FetchesASellerByIDAndClearsTheSellerFlag()
        {
            // The stored remark is an ordinary value, deliberately different from the word passed
            // as a flag below.
            E_CustomerInfoEntity added = Add("Dave", remark: "gold seller");
            // Passing Remark "Seller" together with an ID still finds the row by ID. The
            // assertions expect the returned Remark to be the stored value, so the flag word is
            // not echoed back on the result.
            E_CustomerInfoEntity read = service.GetE_CustomerInfoEntity(new E_CustomerInfoEntity { CustomerID = added.CustomerID, Remark = "Seller" });
            Assert.Equal("Dave", read.CustomerName);
            Assert.Equal("gold seller", read.Remark);
        }

        [Fact]
        public void WithoutNickNameAnOnlineStatusChangesOnlyTheStatusAndZeroMeansOffline()
        {
            E_CustomerInfoEntity added = Add("Erin");
            // This update carries only the ID and OnLineStatus, with no NickName. It is expected
            // to change the status alone, which is why CustomerName is asserted unchanged
            // afterwards.
            service.UpdateE_CustomerInfoEntity(new E_CustomerInfoEntity { CustomerID = added.CustomerID, OnLineStatus = 1 });
            Assert.Equal(1L, Read(added.CustomerID).OnLineStatus);
            Assert.Equal("Erin", Read(added.CustomerID).CustomerName);

            // Zero is written as a real status value meaning offline, not treated as "not given".
            // The stored 1 therefore goes back to 0.
            service.UpdateE_CustomerInfoEntity(new E_CustomerInfoEntity { CustomerID = added.CustomerID, OnLineStatus = 0 });
            Assert.Equal(0L, Read(added.CustomerID).OnLineStatus);
        }

        [Fact]
        public void WithoutNickNameOrOnlineStatusOnlyTheGivenFieldsChange()
        {
            E_CustomerInfoEntity added = Add("Frank");
            // Besides the ID only Mobile is set, so every other field on this entity is null. The
            // test expects those nulls to leave the stored name and login name as they were rather
            // than clearing them.
            service.UpdateE_CustomerInfoEntity(new E_CustomerInfoEntity { CustomerID = added.CustomerID, Mobile = "13900000000" });
            E_CustomerInfoEntity read = Read(added.CustomerID);
            Assert.Equal("13900000000", read.Mobile);
            Assert.Equal("Frank", read.CustomerName);
            Assert.Equal(added.LoginName, read.LoginName);
        }

        [Fact]
        public void ListsInAlphabeticalOrderAndDropsTheFlag()
        {
            // A fresh keyword makes the Keyword filter match only the two customers added here,
            // since both names contain it.
            string keyword = Unique.Code();
            // Added in reverse alphabetical order. A list returned in insertion order would fail
            // the assertion below.
            E_CustomerInfoEntity zed = Add("Zed " + keyword), amy = Add("Amy " + keyword);
            // The dictionary is kept in a variable so the test can inspect it after the call.
            Dictionary<string, object> args = Unique.Args("OrderbyAlphabet", true, "Keyword", keyword);
            // `amy` comes before `zed`: the OrderbyAlphabet option sorts by name, not by
            // insertion.
            Assert.Equal(new[] { amy.CustomerID, zed.CustomerID }, service.GetE_CustomerInfoCollection(args).Select(c => c.CustomerID));
            // The service removes the OrderbyAlphabet key from the caller's dictionary. Passing
            // the same args to a second call would not sort again.
            Assert.False(args.ContainsKey("OrderbyAlphabet"));
        }

        [Fact]
        public void PagesAndAppendsTheRecordCount()
        {
            // Three customers share this keyword. With a page size of 2, page 1 holds P1 and P2
            // and page 2 holds only P3.
            string keyword = Unique.Code();
            Add("P1 " + keyword);
            Add("P2 " + keyword);
            E_CustomerInfoEntity third = Add("P3 " + keyword);

            // PageIndex is 1-based here: index 2 with size 2 skips the first two matches.
            // RecordCount and PageCount are passed in as zero.
            List<E_CustomerInfoEntity> page = service.GetE_CustomerInfoCollection(
                Unique.Args("PageIndex", 2, "PageSize", 2, "RecordCount", 0, "PageCount", 0, "Keyword", keyword));
            // Two entries come back: the single customer on page 2 plus the appended count entry.
            Assert.Equal(2, page.Count);
            Assert.Equal(third.CustomerID, page[0].CustomerID);
            // The last entry is not a customer. Its ID is null and its Remark holds the total
            // number of matches across all pages, as the string "3".
            Assert.Null(page[1].CustomerID);
            Assert.Equal("3", page[1].Remark);
        }

        [Fact]
        public void PagesTheCustomersWhoseInstituteQuotesForATransactionType()
        {
            // Only `quoting` gets an institute and a quote. `other` is a control that must not
            // appear in the result.
            E_CustomerInfoEntity quoting = Add("Quoting"), other = Add("Other");
            // A fresh transaction type keeps the filter below from matching quotes left by other
            // tests.
            long transactionType = Unique.Id();
            // Links a design institute to the quoting customer. The quote below refers to this
            // institute's generated InsID, so this insert has to come first.
            E_DesignInstituteEntity institute = new E_DesignInstituteService(new DataAccess())
                .InsertE_DesignInstituteEntity(new E_DesignInstituteEntity { CustomerID = quoting.CustomerID, InsName = "Ins" });
            // A quote of the fresh transaction type ties the customer to that type through
            // institute and quote.
            new E_DesignInstituteQuoteService(new DataAccess())
                .InsertE_DesignInstituteQuoteEntity(new E_DesignInstituteQuoteEntity { InsID = institute.InsID, TransactionType = transactionType, Price = 10m });

            // A TransactionType key in a paged call lists the customers whose institute has a
            // quote of that type.
            List<E_CustomerInfoEntity> page = service.GetE_CustomerInfoCollection(
                Unique.Args("PageIndex", 1, "PageSize", 10, "RecordCount", 0, "PageCount", 0, "TransactionType", transactionType));
            // One matching customer followed by the count entry with a null ID.
            Assert.Equal(new long?[] { quoting.CustomerID, null }, page.Select(c => c.CustomerID));
            // The count entry reports one match in total.
            Assert.Equal("1", page[1].Remark);
            Assert.DoesNotContain(page, c => c.CustomerID == other.CustomerID);
        }
    }

    /// <summary>
    /// CRUD round trip for login records, isolated by a fresh CustomerID that serves as the list
    /// filter.
    /// </summary>
    public class E_LoginInfoServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_LoginInfoService service = new E_LoginInfoService(new DataAccess());
            long customer = Unique.Id();
            // The first login sets a count and an IP address, which the read below checks. The
            // second sets only owner and name.
            E_LoginInfoEntity first = service.InsertE_LoginInfoEntity(new E_LoginInfoEntity { CustomerID = customer, LoginName = "ann", TotalLoginNumber = 1, LatestLoginIP = "10.0.0.1" });
            E_LoginInfoEntity second = service.InsertE_LoginInfoEntity(new E_LoginInfoEntity { CustomerID = customer, LoginName = "ann2" });

            E_LoginInfoEntity read = service.GetE_LoginInfoEntityByID(first.LoginID.ToString());
            Assert.Equal("10.0.0.1", read.LatestLoginIP);
            // The update goes through a full entity read from the store, and the reread confirms
            // TotalLoginNumber was written.
            read.TotalLoginNumber = 2;
            service.UpdateE_LoginInfoEntity(read);
            Assert.Equal(2, service.GetE_LoginInfoEntityByID(first.LoginID.ToString()).TotalLoginNumber);

            // Both logins of the fresh customer, in insertion order.
            Assert.Equal(new[] { first.LoginID, second.LoginID }, service.GetE_LoginInfoCollection(Unique.Args("CustomerID", customer)).Select(l => l.LoginID));
            service.RemoveE_LoginInfoEntityByID(second.LoginID.ToString());
            // A removed login reads back as an empty entity with a null LoginName.
            Assert.Null(service.GetE_LoginInfoEntityByID(second.LoginID.ToString()).LoginName);
            Assert.Equal(new[] { first.LoginID }, service.GetE_LoginInfoCollection(Unique.Args("CustomerID", customer)).Select(l => l.LoginID));
        }
    }

    /// <summary>
    /// CRUD round trip for security question answers, isolated by a fresh CustomerID.
    /// </summary>
    public class E_GetPasswordAnswerServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_GetPasswordAnswerService service = new E_GetPasswordAnswerService(new DataAccess());
            long customer = Unique.Id();
            // Two answers for the same customer, so the filtered list below must return exactly
            // these two in order.
            E_GetPasswordAnswerEntity first = service.InsertE_GetPasswordAnswerEntity(new E_GetPasswordAnswerEntity { CustomerID = customer, Question = "Pet?", Answer = "Rex" });
            E_GetPasswordAnswerEntity second = service.InsertE_GetPasswordAnswerEntity(new E_GetPasswordAnswerEntity { CustomerID = customer, Question = "Town?", Answer = "Ely" });

            E_GetPasswordAnswerEntity read = service.GetE_GetPasswordAnswerEntityByID(first.AnswerID.ToString());
            Assert.Equal("Rex", read.Answer);
            // Only the answer text changes; the reread checks it was stored.
            read.Answer = "Max";
            service.UpdateE_GetPasswordAnswerEntity(read);
            Assert.Equal("Max", service.GetE_GetPasswordAnswerEntityByID(first.AnswerID.ToString()).Answer);

            Assert.Equal(new[] { first.AnswerID, second.AnswerID }, service.GetE_GetPasswordAnswerCollection(Unique.Args("CustomerID", customer)).Select(a => a.AnswerID));
            service.RemoveE_GetPasswordAnswerEntityByID(second.AnswerID.ToString());
            // A removed answer reads back as an empty entity with a null Answer.
            Assert.Null(service.GetE_GetPasswordAnswerEntityByID(second.AnswerID.ToString()).Answer);
            Assert.Equal(new[] { first.AnswerID }, service.GetE_GetPasswordAnswerCollection(Unique.Args("CustomerID", customer)).Select(a => a.AnswerID));
        }
    }

    /// <summary>
    /// CRUD round trip for forgotten-password questions. These rows are not filtered by owner.
    /// </summary>
    public class E_QuestionForForgetServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_QuestionForForgetService service = new E_QuestionForForgetService(new DataAccess());
            // Both questions share this code, but the list calls below do not filter on it.
            string code = Unique.Code();
            E_QuestionForForgetEntity first = service.InsertE_QuestionForForgetEntity(new E_QuestionForForgetEntity { Code = code, Question = "First pet?" });
            E_QuestionForForgetEntity second = service.InsertE_QuestionForForgetEntity(new E_QuestionForForgetEntity { Code = code, Question = "First school?" });

            E_QuestionForForgetEntity read = service.GetE_QuestionForForgetEntityByID(first.QuestionID.ToString());
            Assert.Equal("First pet?", read.Question);
            read.Question = "First car?";
            service.UpdateE_QuestionForForgetEntity(read);
            Assert.Equal("First car?", service.GetE_QuestionForForgetEntityByID(first.QuestionID.ToString()).Question);

            // An empty dictionary lists every question in the store. The test therefore only
            // checks that both IDs are present, not the exact contents or order.
            List<long?> ids = service.GetE_QuestionForForgetCollection(new Dictionary<string, object>()).Select(q => q.QuestionID).ToList();
            Assert.Contains(first.QuestionID, ids);
            Assert.Contains(second.QuestionID, ids);
            service.RemoveE_QuestionForForgetEntityByID(second.QuestionID.ToString());
            Assert.Null(service.GetE_QuestionForForgetEntityByID(second.QuestionID.ToString()).Question);
            // The removed question must be gone from the unfiltered list.
            Assert.DoesNotContain(second.QuestionID, service.GetE_QuestionForForgetCollection(new Dictionary<string, object>()).Select(q => q.QuestionID));
        }
    }

    /// <summary>
    /// CRUD round trip for validation-code history records, isolated by a fresh CustomerID.
    /// </summary>
    public class E_GetinfoHistoryServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_GetinfoHistoryService service = new E_GetinfoHistoryService(new DataAccess());
            long customer = Unique.Id();
            // The first record has a validation code and CodeType 1. The second has no code and
            // CodeType 2, which the combined filter below relies on.
            E_GetinfoHistoryEntity first = service.InsertE_GetinfoHistoryEntity(new E_GetinfoHistoryEntity { CustomerID = customer, RecieveEmail = "a@x.cn", ValidationCode = "1234", CodeType = 1 });
            E_GetinfoHistoryEntity second = service.InsertE_GetinfoHistoryEntity(new E_GetinfoHistoryEntity { CustomerID = customer, RecieveEmail = "b@x.cn", CodeType = 2 });

            E_GetinfoHistoryEntity read = service.GetE_GetinfoHistoryEntityByID(first.LogID.ToString());
            Assert.Equal("1234", read.ValidationCode);
            // A fixed timestamp built from whole seconds, so the equality check after the round
            // trip does not depend on sub-second precision.
            DateTime confirmed = new DateTime(2020, 5, 6, 7, 8, 9);
            read.ConfirmTime = confirmed;
            service.UpdateE_GetinfoHistoryEntity(read);
            Assert.Equal(confirmed, service.GetE_GetinfoHistoryEntityByID(first.LogID.ToString()).ConfirmTime);

            Assert.Equal(new[] { first.LogID, second.LogID }, service.GetE_GetinfoHistoryCollection(Unique.Args("CustomerID", customer)).Select(h => h.LogID));
            // CustomerID and CodeType filters combine, and only the second record has CodeType 2.
            // The value is passed as a long (2L).
            Assert.Equal(new[] { second.LogID }, service.GetE_GetinfoHistoryCollection(Unique.Args("CustomerID", customer, "CodeType", 2L)).Select(h => h.LogID));
            service.RemoveE_GetinfoHistoryEntityByID(second.LogID.ToString());
            // A removed record reads back with a null RecieveEmail.
            Assert.Null(service.GetE_GetinfoHistoryEntityByID(second.LogID.ToString()).RecieveEmail);
            Assert.Equal(new[] { first.LogID }, service.GetE_GetinfoHistoryCollection(Unique.Args("CustomerID", customer)).Select(h => h.LogID));
        }
    }

    /// <summary>
    /// CRUD round trip for attention list rows, listed both by follower and by followed customer.
    /// </summary>
    public class E_AttentionListServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_AttentionListService service = new E_AttentionListService(new DataAccess());
            // One fresh creator ID is shared by both rows, so the CreatorID filter returns both.
            long follower = Unique.Id();
            // Each row gets its own fresh CustomerID, so the CustomerID filter below finds exactly
            // one row.
            E_AttentionListEntity first = service.InsertE_AttentionListEntity(new E_AttentionListEntity { CreatorID = follower, CustomerID = Unique.Id(), Remark = "designer" });
            E_AttentionListEntity second = service.InsertE_AttentionListEntity(new E_AttentionListEntity { CreatorID = follower, CustomerID = Unique.Id() });
            // The insert is expected to fill in the generated AttentionID.
            Assert.NotNull(first.AttentionID);

            E_AttentionListEntity read = service.GetE_AttentionListEntityByID(first.AttentionID.ToString());
            Assert.Equal(first.CustomerID, read.CustomerID);
            // Only the remark changes; the reread checks the new value was stored.
            read.Remark = "favourite";
            service.UpdateE_AttentionListEntity(read);
            Assert.Equal("favourite", service.GetE_AttentionListEntityByID(first.AttentionID.ToString()).Remark);

            Assert.Equal(new[] { first.AttentionID, second.AttentionID }, service.GetE_AttentionListCollection(Unique.Args("CreatorID", follower)).Select(a => a.AttentionID));
            // Filtering by the second row's CustomerID returns just that row.
            Assert.Equal(new[] { second.AttentionID }, service.GetE_AttentionListCollection(Unique.Args("CustomerID", second.CustomerID)).Select(a => a.AttentionID));
            service.RemoveE_AttentionListEntityByID(second.AttentionID.ToString());
            // A removed row reads back with a null CustomerID.
            Assert.Null(service.GetE_AttentionListEntityByID(second.AttentionID.ToString()).CustomerID);
            Assert.Equal(new[] { first.AttentionID }, service.GetE_AttentionListCollection(Unique.Args("CreatorID", follower)).Select(a => a.AttentionID));
        }
    }

    /// <summary>
    /// Tests for E_WorkListService, including its lookup and update paths that work by CustomerID
    /// when no WorkID is given.
    /// </summary>
    public class E_WorkListServiceTests
    {
        /// <summary>
        /// One service per test instance, used by Add and by every test in this class.
        /// </summary>
        private readonly E_WorkListService service = new E_WorkListService(new DataAccess());

        /// <summary>
        /// Inserts a visible work list with description "desc" for the given customer. That
        /// description is what the update-without-ID test checks on the untouched row.
        /// </summary>
        private E_WorkListEntity Add(long customer, string name)
        {
            return service.InsertE_WorkListEntity(new E_WorkListEntity { CustomerID = customer, WorkName = name, WorkDesc = "desc", IsShow = true });
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            long customer = Unique.Id();
            E_WorkListEntity first = Add(customer, "Villa"), second = Add(customer, "Tower");

            E_WorkListEntity read = service.GetE_WorkListEntityByID(first.WorkID.ToString());
            Assert.Equal("Villa", read.WorkName);
            // IsShow was set to true by Add and must round trip as true.
            Assert.True(read.IsShow);
            read.WorkName = "Villa 2";
            // Flipping IsShow to false checks that a false bool is written and not skipped as
            // unset.
            read.IsShow = false;
            service.UpdateE_WorkListEntity(read);
            Assert.Equal("Villa 2", service.GetE_WorkListEntityByID(first.WorkID.ToString()).WorkName);
            Assert.False(service.GetE_WorkListEntityByID(first.WorkID.ToString()).IsShow);

            // Both lists of the fresh customer, in insertion order.
            Assert.Equal(new[] { first.WorkID, second.WorkID }, service.GetE_WorkListCollection(Unique.Args("CustomerID", customer)).Select(w => w.WorkID));
            service.RemoveE_WorkListEntityByID(second.WorkID.ToString());
            Assert.Null(service.GetE_WorkListEntityByID(second.WorkID.ToString()).WorkName);
            Assert.Equal(new[] { first.WorkID }, service.GetE_WorkListCollection(Unique.Args("CustomerID", customer)).Select(w => w.WorkID));
        }

        [Fact]
        public void WithoutWorkIDFetchesTheCustomersFirstWorkList()
        {
            long customer = Unique.Id();
            E_WorkListEntity first = Add(customer, "Bridge");
            Add(customer, "Dam");
            // With no WorkID, the getter looks up by CustomerID and is expected to return the
            // customer's earliest inserted list ("Bridge"), not the later "Dam".
            E_WorkListEntity read = service.GetE_WorkListEntity(new E_WorkListEntity { CustomerID = customer });
            Assert.Equal(first.WorkID, read.WorkID);
            Assert.Equal("Bridge", read.WorkName);
        }

        [Fact]
        public void WithoutWorkIDChangesTheGivenFieldsOfTheCustomersWorkLists()
        {
            // `other` is a second fresh customer whose list must not be touched by the update.
            long customer = Unique.Id(), other = Unique.Id();
            Add(customer, "Mall");
            Add(customer, "Park");
            E_WorkListEntity untouched = Add(other, "Pier");

            // An update with a CustomerID and no WorkID applies the set fields to every work list
            // of that customer. WorkName is null on this entity, yet both names survive, so unset
            // fields are left alone.
            service.UpdateE_WorkListEntity(new E_WorkListEntity { CustomerID = customer, WorkDesc = "renovated" });
            List<E_WorkListEntity> lists = service.GetE_WorkListCollection(Unique.Args("CustomerID", customer));
            // Names are unchanged and still in insertion order.
            Assert.Equal(new[] { "Mall", "Park" }, lists.Select(w => w.WorkName));
            Assert.All(lists, w => Assert.Equal("renovated", w.WorkDesc));
            // The other customer's list keeps its original description.
            Assert.Equal("desc", service.GetE_WorkListEntityByID(untouched.WorkID.ToString()).WorkDesc);
        }
    }

    /// <summary>
    /// CRUD round trip for novice tasks, isolated by a fresh CustomerID.
    /// </summary>
    public class E_NoviceTaskServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_NoviceTaskService service = new E_NoviceTaskService(new DataAccess());
            long customer = Unique.Id();
            E_NoviceTaskEntity first = service.InsertE_NoviceTaskEntity(new E_NoviceTaskEntity { CustomerID = customer, TaskCode = "AVATAR", IsFinished = false });
            E_NoviceTaskEntity second = service.InsertE_NoviceTaskEntity(new E_NoviceTaskEntity { CustomerID = customer, TaskCode = "EMAIL", IsFinished = false });

            E_NoviceTaskEntity read = service.GetE_NoviceTaskEntityByID(first.TaskID.ToString());
            Assert.Equal("AVATAR", read.TaskCode);
            // IsFinished goes from false to true, and the reread confirms the flag was written.
            read.IsFinished = true;
            service.UpdateE_NoviceTaskEntity(read);
            Assert.True(service.GetE_NoviceTaskEntityByID(first.TaskID.ToString()).IsFinished);

            Assert.Equal(new[] { first.TaskID, second.TaskID }, service.GetE_NoviceTaskCollection(Unique.Args("CustomerID", customer)).Select(t => t.TaskID));
            service.RemoveE_NoviceTaskEntityByID(second.TaskID.ToString());
            // A removed task reads back with a null TaskCode.
            Assert.Null(service.GetE_NoviceTaskEntityByID(second.TaskID.ToString()).TaskCode);
            Assert.Equal(new[] { first.TaskID }, service.GetE_NoviceTaskCollection(Unique.Args("CustomerID", customer)).Select(t => t.TaskID));
        }
    }

    /// <summary>
    /// CRUD round trip for region rows, listed both by parent and by tree code.
    /// </summary>
    public class E_DiquInfoServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_DiquInfoService service = new E_DiquInfoService(new DataAccess());
            long parent = Unique.Id();
            // A fresh tree-code stem. Both regions append a two-digit suffix to it, so the stem
            // belongs only to this test's rows.
            string tree = Unique.Code();
            // Both regions share the parent and the stem, with suffixes 01 and 02.
            E_DiquInfoEntity first = service.InsertE_DiquInfoEntity(new E_DiquInfoEntity { ParentID = parent, DiquName = "East", TreeCode = tree + "01", IsEnable = true });
            E_DiquInfoEntity second = service.InsertE_DiquInfoEntity(new E_DiquInfoEntity { ParentID = parent, DiquName = "West", TreeCode = tree + "02", IsEnable = true });

            E_DiquInfoEntity read = service.GetE_DiquInfoEntityByID(first.DiquID.ToString());
            Assert.Equal("East", read.DiquName);
            read.DiquName = "North East";
            service.UpdateE_DiquInfoEntity(read);
            Assert.Equal("North East", service.GetE_DiquInfoEntityByID(first.DiquID.ToString()).DiquName);

            // Filtering by the fresh parent returns both regions in insertion order.
            Assert.Equal(new[] { first.DiquID, second.DiquID }, service.GetE_DiquInfoCollection(Unique.Args("ParentID", parent)).Select(d => d.DiquID));
            // The full code selects only the second region.
            Assert.Equal(new[] { second.DiquID }, service.GetE_DiquInfoCollection(Unique.Args("TreeCode", tree + "02")).Select(d => d.DiquID));
            service.RemoveE_DiquInfoEntityByID(second.DiquID.ToString());
            Assert.Null(service.GetE_DiquInfoEntityByID(second.DiquID.ToString()).DiquName);
            // The bare stem also matches the first region's code (stem plus "01"), so the TreeCode
            // filter matches partial codes, not only whole ones. After the removal only the first
            // region is left.
            Assert.Equal(new[] { first.DiquID }, service.GetE_DiquInfoCollection(Unique.Args("TreeCode", tree)).Select(d => d.DiquID));
        }
    }

    /// <summary>
    /// Tests for E_DesignInstituteService, including lookup by owning customer.
    /// </summary>
    public class E_DesignInstituteServiceTests
    {
        /// <summary>
        /// One service per test instance, shared by both tests in this class.
        /// </summary>
        private readonly E_DesignInstituteService service = new E_DesignInstituteService(new DataAccess());

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            // A fresh status value serves as the list filter, isolating these two institutes.
            long status = Unique.Id();
            E_DesignInstituteEntity first = service.InsertE_DesignInstituteEntity(new E_DesignInstituteEntity { InsName = "Arup", InsStatus = status });
            E_DesignInstituteEntity second = service.InsertE_DesignInstituteEntity(new E_DesignInstituteEntity { InsName = "Foster", InsStatus = status });

            E_DesignInstituteEntity read = service.GetE_DesignInstituteEntityByID(first.InsID.ToString());
            Assert.Equal("Arup", read.InsName);
            // BusinessScope was not set on insert; the update fills it in.
            read.BusinessScope = "bridges";
            service.UpdateE_DesignInstituteEntity(read);
            Assert.Equal("bridges", service.GetE_DesignInstituteEntityByID(first.InsID.ToString()).BusinessScope);

            Assert.Equal(new[] { first.InsID, second.InsID }, service.GetE_DesignInstituteCollection(Unique.Args("InsStatus", status)).Select(i => i.InsID));
            service.RemoveE_DesignInstituteEntityByID(second.InsID.ToString());
            // A removed institute reads back with a null InsName.
            Assert.Null(service.GetE_DesignInstituteEntityByID(second.InsID.ToString()).InsName);
            Assert.Equal(new[] { first.InsID }, service.GetE_DesignInstituteCollection(Unique.Args("InsStatus", status)).Select(i => i.InsID));
        }

        [Fact]
        public void WithACustomerIDFetchesThatCustomersInstitute()
        {
            long customer = Unique.Id();
            // An institute for some other customer is inserted first. A lookup that ignored
            // CustomerID and took the first row would return it and fail.
            service.InsertE_DesignInstituteEntity(new E_DesignInstituteEntity { InsName = "Other", CustomerID = Unique.Id() });
            E_DesignInstituteEntity added = service.InsertE_DesignInstituteEntity(new E_DesignInstituteEntity { InsName = "Mine", CustomerID = customer });
            // An entity with only CustomerID set makes the getter look up that customer's
            // institute.
            E_DesignInstituteEntity read = service.GetE_DesignInstituteEntity(new E_DesignInstituteEntity { CustomerID = customer });
            Assert.Equal(added.InsID, read.InsID);
            Assert.Equal("Mine", read.InsName);
        }
    }

    /// <summary>
    /// CRUD round trip for institute quotes, listed by InsID.
    /// </summary>
    public class E_DesignInstituteQuoteServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            E_DesignInstituteQuoteService service = new E_DesignInstituteQuoteService(new DataAccess());
            // A fresh institute ID with no institute row inserted for it. The quotes are only
            // grouped and listed by this value.
            long institute = Unique.Id();
            E_DesignInstituteQuoteEntity first = service.InsertE_DesignInstituteQuoteEntity(new E_DesignInstituteQuoteEntity { InsID = institute, Price = 12.5m, TransactionType = 1 });
            E_DesignInstituteQuoteEntity second = service.InsertE_DesignInstituteQuoteEntity(new E_DesignInstituteQuoteEntity { InsID = institute, Price = 30m, TransactionType = 2 });

            E_DesignInstituteQuoteEntity read = service.GetE_DesignInstituteQuoteEntityByID(first.QuoteID.ToString());
            Assert.Equal(12.5m, read.Price);
            // A price with two decimal places must round trip exactly as a decimal.
            read.Price = 14.25m;
            service.UpdateE_DesignInstituteQuoteEntity(read);
            Assert.Equal(14.25m, service.GetE_DesignInstituteQuoteEntityByID(first.QuoteID.ToString()).Price);

            Assert.Equal(new[] { first.QuoteID, second.QuoteID }, service.GetE_DesignInstituteQuoteCollection(Unique.Args("InsID", institute)).Select(q => q.QuoteID));
            service.RemoveE_DesignInstituteQuoteEntityByID(second.QuoteID.ToString());
            // A removed quote reads back with a null Price.
            Assert.Null(service.GetE_DesignInstituteQuoteEntityByID(second.QuoteID.ToString()).Price);
            Assert.Equal(new[] { first.QuoteID }, service.GetE_DesignInstituteQuoteCollection(Unique.Args("InsID", institute)).Select(q => q.QuoteID));
        }
    }

    /// <summary>
    /// Tests for E_ContractInfoService: code generation on insert, fields the update leaves alone,
    /// and lookup of the latest contract by type.
    /// </summary>
    public class E_ContractInfoServiceTests
    {
        /// <summary>
        /// One service per test instance, shared by both tests in this class.
        /// </summary>
        private readonly E_ContractInfoService service = new E_ContractInfoService(new DataAccess());

        [Fact]
        public void AddsWithACodeFetchesChangesSomeFieldsListsAndRemoves()
        {
            // A fresh contract type isolates this test's rows in the list and lookup calls.
            long type = Unique.Id();
            // No ContractCode is given here, so the service generates one starting with "HT".
            E_ContractInfoEntity first = service.InsertE_ContractInfoEntity(new E_ContractInfoEntity { ContractType = type, ContractName = "Design", Content = "terms", CreatorID = 7 });
            // A given ContractCode is kept as is.
            E_ContractInfoEntity second = service.InsertE_ContractInfoEntity(new E_ContractInfoEntity { ContractType = type, ContractName = "Build", ContractCode = "MY-CODE" });
            Assert.StartsWith("HT", first.ContractCode);
            Assert.Equal("MY-CODE", second.ContractCode);

            E_ContractInfoEntity read = service.GetE_ContractInfoEntityByID(first.ContractID.ToString());
            Assert.Equal("Design", read.ContractName);
            Assert.Equal(first.ContractCode, read.ContractCode);

            read.ContractName = "Design v2";
            // The update also tries to change the code. The reread shows the code is not updated,
            // CreatorID is still 7, and UpdateTime has been set.
            read.ContractCode = "ignored";
            service.UpdateE_ContractInfoEntity(read);
            read = service.GetE_ContractInfoEntityByID(first.ContractID.ToString());
            Assert.Equal("Design v2", read.ContractName);
            Assert.Equal(first.ContractCode, read.ContractCode);
            Assert.Equal(7L, read.CreatorID);
            Assert.NotNull(read.UpdateTime);

            // Both contracts of the fresh type, in insertion order.
            Assert.Equal(new[] { first.ContractID, second.ContractID }, service.GetE_ContractInfoCollection(Unique.Args("ContractType", type)).Select(c => c.ContractID));
            service.RemoveE_ContractInfoEntityByID(second.ContractID.ToString());
            Assert.Null(service.GetE_ContractInfoEntityByID(second.ContractID.ToString()).ContractName);
            Assert.Equal(new[] { first.ContractID }, service.GetE_ContractInfoCollection(Unique.Args("ContractType", type)).Select(c => c.ContractID));
        }

        [Fact]
        public void WithOnlyAContractTypeFetchesTheLatestContractOfThatType()
        {
            long type = Unique.Id();
            // Two contracts of a fresh type, "Old" first and then "New".
            service.InsertE_ContractInfoEntity(new E_ContractInfoEntity { ContractType = type, ContractName = "Old" });
            E_ContractInfoEntity latest = service.InsertE_ContractInfoEntity(new E_ContractInfoEntity { ContractType = type, ContractName = "New" });
            // An entity with only ContractType set makes the getter return the latest contract of
            // that type, here "New", not the first one inserted.
            E_ContractInfoEntity read = service.GetE_ContractInfoEntity(new E_ContractInfoEntity { ContractType = type });
            Assert.Equal(latest.ContractID, read.ContractID);
            Assert.Equal("New", read.ContractName);
        }
    }
}
