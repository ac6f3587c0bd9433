/*
 * Integration tests for the order, contract, refund, delay, evaluation, express, setting and
 * transaction services, each built over a new DataAccess and run against one database. Most
 * classes follow one pattern: insert two rows tied to a fresh value from Unique, read the first by
 * its key, change a field and update, count both rows in an unfiltered listing, then remove the
 * second and check that it is gone. Counts are taken over rows matching the fresh value, not from
 * the raw listing size. Further tests pin down behaviour chosen by special values: generated codes
 * on insert, Remark values that change how an order is saved, filter keys in the listing
 * dictionary, and paged listings that end with an extra entry carrying the total row count.
 */
namespace BelriFen.Obrenix.Tests.Orders
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    /// <summary>Unique values, so that tests running side by side on one database do not meet.</summary>
    public class D_AddMoneyInfoServiceTests
    {
        /// <summary>
        /// Covers the full round trip for added-money rows and the code that the insert writes into
        /// MoneyCode.
        /// </summary>
        [Fact]
        public void AddsWithAGeneratedCodeFetchesChangesListsAndRemoves()
        {
            D_AddMoneyInfoService service = new D_AddMoneyInfoService(new DataAccess());
            // The fresh order ID groups the two rows, so the later counts ignore rows that other
            // tests leave in the table.
            long order = Unique.Id();
            // MoneyCode is given here, but the assertion below expects the generated code instead,
            // so for this entity the insert replaces a code supplied by the caller.
            D_AddMoneyInfoEntity first = service.InsertD_AddMoneyInfoEntity(new D_AddMoneyInfoEntity { OrderID = order, Amount = 12.5m, AddDesc = "urgent", MoneyCode = "ignored" });
            D_AddMoneyInfoEntity second = service.InsertD_AddMoneyInfoEntity(new D_AddMoneyInfoEntity { OrderID = order, Amount = 3m });
            // The insert returns an entity whose MoneyID has been filled in; the code check below
            // reads it through .Value.
            Assert.NotNull(first.MoneyID);
            // The expected code is "AM", today's date as yyyyMMdd, then the new ID padded to six
            // digits: an ID of 42 gives a suffix of 000042, while an ID of 1234567 keeps all seven
            // digits, since D6 only sets a minimum width.
            Assert.Equal("AM" + DateTime.Now.ToString("yyyyMMdd") + first.MoneyID.Value.ToString("D6"), first.MoneyCode);

            // Lookup takes the key as a string, so the nullable ID is turned into its digits with
            // ToString.
            D_AddMoneyInfoEntity read = service.GetD_AddMoneyInfoEntityByID(first.MoneyID.ToString());
            Assert.Equal(12.5m, read.Amount);
            // Reading back the same code shows the generated value was stored, not only set on the
            // returned object.
            Assert.Equal(first.MoneyCode, read.MoneyCode);
            // PayStatus is changed on the read copy, so the update sends back every field that was
            // read.
            read.PayStatus = 2;
            service.UpdateD_AddMoneyInfoEntity(read);
            Assert.Equal(2, service.GetD_AddMoneyInfoEntityByID(first.MoneyID.ToString()).PayStatus);

            // An empty filter dictionary lists every row in the table; the count is narrowed in
            // memory to this test's order, so rows from other tests do not affect the expected 2.
            Assert.Equal(2, service.GetD_AddMoneyInfoCollection(new Dictionary<string, object>()).Count(m => m.OrderID == order));
            service.RemoveD_AddMoneyInfoEntityByID(second.MoneyID.ToString());
            // After removal the lookup still returns an object rather than null, with its fields
            // left empty, so the test checks OrderID for null instead of the result itself.
            Assert.Null(service.GetD_AddMoneyInfoEntityByID(second.MoneyID.ToString()).OrderID);
            // Checking the unfiltered listing as well shows the row is gone from the listing too,
            // not just from the keyed read.
            Assert.DoesNotContain(service.GetD_AddMoneyInfoCollection(new Dictionary<string, object>()), m => m.MoneyID == second.MoneyID);
        }
    }

    /// <summary>
    /// Tests for contracts: a code is generated only when the caller gives none, updates keep the
    /// fields they leave unset, and a lookup by catalog returns one contract.
    /// </summary>
    public class D_ContractInfoServiceTests
    {
        [Fact]
        public void AddsWithAGeneratedCodeFetchesChangesSomeFieldsListsAndRemoves()
        {
            D_ContractInfoService service = new D_ContractInfoService(new DataAccess());
            string name = Unique.Code();
            // The name is this test's fresh value; the first contract gives no ContractCode, so
            // the insert generates one.
            D_ContractInfoEntity first = service.InsertD_ContractInfoEntity(new D_ContractInfoEntity { ContractName = name, Content = "terms", IsShow = true });
            D_ContractInfoEntity second = service.InsertD_ContractInfoEntity(new D_ContractInfoEntity { ContractName = name, ContractCode = "HT-OWN" });
            // Generated contract codes use the prefix "HT" with the same date and six-digit ID
            // layout as the other generated codes here.
            Assert.Equal("HT" + DateTime.Now.ToString("yyyyMMdd") + first.ContractID.Value.ToString("D6"), first.ContractCode);
            // Unlike MoneyCode, a supplied ContractCode survives the insert unchanged.
            Assert.Equal("HT-OWN", second.ContractCode);

            D_ContractInfoEntity read = service.GetD_ContractInfoEntityByID(first.ContractID.ToString());
            Assert.Equal("terms", read.Content);
            // IsShow comes back true, so the flag is stored and read back.
            Assert.True(read.IsShow);

            // The update changes only what the entity gives: Content stays.
            service.UpdateD_ContractInfoEntity(new D_ContractInfoEntity { ContractID = first.ContractID, ContractName = name + "2" });
            // The update sent an entity holding only the key and a new name; reading again shows
            // which fields it wrote.
            read = service.GetD_ContractInfoEntityByID(first.ContractID.ToString());
            Assert.Equal(name + "2", read.ContractName);
            Assert.Equal("terms", read.Content);

            // Contains is used instead of a count; only the second contract's presence matters
            // before it is removed.
            Assert.Contains(service.GetD_ContractInfoCollection(new Dictionary<string, object>()), c => c.ContractID == second.ContractID);
            service.RemoveD_ContractInfoEntityByID(second.ContractID.ToString());
            // As with the other services, a removed key reads back as an object with empty fields,
            // here a null ContractName.
            Assert.Null(service.GetD_ContractInfoEntityByID(second.ContractID.ToString()).ContractName);
            Assert.DoesNotContain(service.GetD_ContractInfoCollection(new Dictionary<string, object>()), c => c.ContractID == second.ContractID);
        }

        /// <summary>
        /// Two contracts share one catalog, and the lookup by catalog is expected to return the one
        /// inserted later.
        /// </summary>
        [Fact]
        public void ReadsTheContractOfACatalog()
        {
            D_ContractInfoService service = new D_ContractInfoService(new DataAccess());
            // A fresh catalog ID, so only the two contracts inserted here belong to it.
            long catalog = Unique.Id();
            service.InsertD_ContractInfoEntity(new D_ContractInfoEntity { CatalogID = catalog, ContractName = "old" });
            D_ContractInfoEntity current = service.InsertD_ContractInfoEntity(new D_ContractInfoEntity { CatalogID = catalog, ContractName = "current" });

            // The probe entity carries only CatalogID, the field this lookup matches on.
            D_ContractInfoEntity read = service.GetD_ContractInfoEntity(new D_ContractInfoEntity { CatalogID = catalog });
            Assert.Equal(current.ContractID, read.ContractID);
            // Checking the name as well as the ID shows the whole row was loaded, not only its
            // key.
            Assert.Equal("current", read.ContractName);
        }
    }

    /// <summary>
    /// Tests for delay requests tied to an order.
    /// </summary>
    public class D_DelayApplyServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_DelayApplyService service = new D_DelayApplyService(new DataAccess());
            long order = Unique.Id();
            // DelayTime is a plain DateTime, and the read below expects an equal value back.
            D_DelayApplyEntity first = service.InsertD_DelayApplyEntity(new D_DelayApplyEntity { OrderID = order, DelayDays = 3, DelayDesc = "more time", DelayTime = new DateTime(2024, 5, 1) });
            D_DelayApplyEntity second = service.InsertD_DelayApplyEntity(new D_DelayApplyEntity { OrderID = order, DelayDays = 1 });

            D_DelayApplyEntity read = service.GetD_DelayApplyEntityByID(first.ApplyID.ToString());
            Assert.Equal(3, read.DelayDays);
            Assert.Equal(new DateTime(2024, 5, 1), read.DelayTime);
            // DelayStatus was not set on insert and is written here through a full update of the
            // read copy.
            read.DelayStatus = 1;
            service.UpdateD_DelayApplyEntity(read);
            Assert.Equal(1, service.GetD_DelayApplyEntityByID(first.ApplyID.ToString()).DelayStatus);

            Assert.Equal(2, service.GetD_DelayApplyCollection(new Dictionary<string, object>()).Count(a => a.OrderID == order));
            service.RemoveD_DelayApplyEntityByID(second.ApplyID.ToString());
            Assert.Null(service.GetD_DelayApplyEntityByID(second.ApplyID.ToString()).OrderID);
            // Assert.Single checks that exactly one row of this order remains, so the removed row
            // must not appear.
            Assert.Single(service.GetD_DelayApplyCollection(new Dictionary<string, object>()), a => a.OrderID == order);
        }
    }

    /// <summary>
    /// Tests for deal records of delay requests, linked through ApplyID.
    /// </summary>
    public class D_DelayApplyDealServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_DelayApplyDealService service = new D_DelayApplyDealService(new DataAccess());
            // ApplyID is only a fresh number; no delay request row is inserted for it, and the
            // test expects the inserts to succeed regardless.
            long apply = Unique.Id();
            D_DelayApplyDealEntity first = service.InsertD_DelayApplyDealEntity(new D_DelayApplyDealEntity { ApplyID = apply, BeforeStatus = 0, AfterStatus = 1, CreatorName = "seller" });
            // The second row sets only ApplyID and AfterStatus, so the insert accepts rows with
            // most fields left null.
            D_DelayApplyDealEntity second = service.InsertD_DelayApplyDealEntity(new D_DelayApplyDealEntity { ApplyID = apply, AfterStatus = 2 });

            D_DelayApplyDealEntity read = service.GetD_DelayApplyDealEntityByID(first.DealID.ToString());
            Assert.Equal("seller", read.CreatorName);
            // DealDesc was empty on insert and gets its first value through the update.
            read.DealDesc = "agreed";
            service.UpdateD_DelayApplyDealEntity(read);
            Assert.Equal("agreed", service.GetD_DelayApplyDealEntityByID(first.DealID.ToString()).DealDesc);

            // Both deals share the fresh ApplyID, which scopes the count to this test.
            Assert.Equal(2, service.GetD_DelayApplyDealCollection(new Dictionary<string, object>()).Count(d => d.ApplyID == apply));
            service.RemoveD_DelayApplyDealEntityByID(second.DealID.ToString());
            Assert.Null(service.GetD_DelayApplyDealEntityByID(second.DealID.ToString()).ApplyID);
            Assert.Single(service.GetD_DelayApplyDealCollection(new Dictionary<string, object>()), d => d.ApplyID == apply);
        }
    }

    /// <summary>
    /// Tests for express companies, including the IsDeleted flag.
    /// </summary>
    public class D_ExpressCompanyInfoServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ExpressCompanyInfoService service = new D_ExpressCompanyInfoService(new DataAccess());
            string code = Unique.Code();
            D_ExpressCompanyInfoEntity first = service.InsertD_ExpressCompanyInfoEntity(new D_ExpressCompanyInfoEntity { ExpressCode = code, ExpressName = "Fast", IsShow = true, Url = "http://fast.example" });
            D_ExpressCompanyInfoEntity second = service.InsertD_ExpressCompanyInfoEntity(new D_ExpressCompanyInfoEntity { ExpressCode = code, ExpressName = "Slow" });

            D_ExpressCompanyInfoEntity read = service.GetD_ExpressCompanyInfoEntityByID(first.ExpressID.ToString());
            Assert.Equal("Fast", read.ExpressName);
            Assert.True(read.IsShow);
            // IsDeleted is set through an ordinary update, not through the remove call.
            read.IsDeleted = true;
            service.UpdateD_ExpressCompanyInfoEntity(read);
            Assert.True(service.GetD_ExpressCompanyInfoEntityByID(first.ExpressID.ToString()).IsDeleted);

            // The flagged first row is still counted here, so setting IsDeleted does not hide a
            // row from the unfiltered listing.
            Assert.Equal(2, service.GetD_ExpressCompanyInfoCollection(new Dictionary<string, object>()).Count(e => e.ExpressCode == code));
            // Removal, by contrast, takes the row out of both the keyed lookup and the listing, as
            // the next two checks show.
            service.RemoveD_ExpressCompanyInfoEntityByID(second.ExpressID.ToString());
            Assert.Null(service.GetD_ExpressCompanyInfoEntityByID(second.ExpressID.ToString()).ExpressName);
            Assert.Single(service.GetD_ExpressCompanyInfoCollection(new Dictionary<string, object>()), e => e.ExpressCode == code);
        }
    }

    /// <summary>
    /// Tests for order deal records, including filtering by order and by change type.
    /// </summary>
    public class D_OrderDealInfoServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_OrderDealInfoService service = new D_OrderDealInfoService(new DataAccess());
            long order = Unique.Id();
            // ChangeType holds a free string; these tests use "Accept" and "Check".
            D_OrderDealInfoEntity first = service.InsertD_OrderDealInfoEntity(new D_OrderDealInfoEntity { OrderID = order, ChangeType = "Accept", RemainDays = 2 });
            D_OrderDealInfoEntity second = service.InsertD_OrderDealInfoEntity(new D_OrderDealInfoEntity { OrderID = order, ChangeType = "Check" });

            D_OrderDealInfoEntity read = service.GetD_OrderDealInfoEntityByID(first.DealID.ToString());
            Assert.Equal("Accept", read.ChangeType);
            // RemainHours was never set on insert, so the update writes into a field that started
            // empty.
            read.RemainHours = 5;
            service.UpdateD_OrderDealInfoEntity(read);
            Assert.Equal(5, service.GetD_OrderDealInfoEntityByID(first.DealID.ToString()).RemainHours);

            Assert.Equal(2, service.GetD_OrderDealInfoCollection(new Dictionary<string, object>()).Count(d => d.OrderID == order));
            service.RemoveD_OrderDealInfoEntityByID(second.DealID.ToString());
            Assert.Null(service.GetD_OrderDealInfoEntityByID(second.DealID.ToString()).OrderID);
            Assert.Single(service.GetD_OrderDealInfoCollection(new Dictionary<string, object>()), d => d.OrderID == order);
        }

        [Fact]
        public void ListsTheDealsOfOneOrder()
        {
            D_OrderDealInfoService service = new D_OrderDealInfoService(new DataAccess());
            long order = Unique.Id();
            service.InsertD_OrderDealInfoEntity(new D_OrderDealInfoEntity { OrderID = order, ChangeType = "Accept" });
            service.InsertD_OrderDealInfoEntity(new D_OrderDealInfoEntity { OrderID = order, ChangeType = "Check" });
            // The third row belongs to the next order ID, so the filter below must leave it out.
            service.InsertD_OrderDealInfoEntity(new D_OrderDealInfoEntity { OrderID = order + 1, ChangeType = "Check" });

            // The "OrderID" key filters on that column, and the rows are expected in insertion
            // order, Accept before Check.
            List<D_OrderDealInfoEntity> deals = service.GetD_OrderDealInfoCollection(new Dictionary<string, object> { { "OrderID", order } });
            Assert.Equal(new[] { "Accept", "Check" }, deals.Select(d => d.ChangeType));
        }

        [Fact]
        public void TellsWhetherAnOrderWasDealtWithInOneWay()
        {
            D_OrderDealInfoService service = new D_OrderDealInfoService(new DataAccess());
            long order = Unique.Id();
            // AfterStatus is set but plays no part in the filters below.
            service.InsertD_OrderDealInfoEntity(new D_OrderDealInfoEntity { OrderID = order, ChangeType = "Check", AfterStatus = 4 });

            // The key "OrderDealType" is matched against the value stored as ChangeType: "Check"
            // finds the one row.
            Assert.Single(service.GetD_OrderDealInfoCollection(new Dictionary<string, object> { { "OrderID", order }, { "OrderDealType", "Check" } }));
            // "Refund" finds nothing for the same order, so both keys must match together.
            Assert.Empty(service.GetD_OrderDealInfoCollection(new Dictionary<string, object> { { "OrderID", order }, { "OrderDealType", "Refund" } }));
        }
    }

    /// <summary>
    /// Tests for delivery records of orders.
    /// </summary>
    public class D_OrderDeliverInfoServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_OrderDeliverInfoService service = new D_OrderDeliverInfoService(new DataAccess());
            long order = Unique.Id();
            // The first row sets ExpressNo, which the update below replaces; the second leaves it
            // empty.
            D_OrderDeliverInfoEntity first = service.InsertD_OrderDeliverInfoEntity(new D_OrderDeliverInfoEntity { OrderID = order, Consignee = "Li", ExpressNo = "SF1" });
            D_OrderDeliverInfoEntity second = service.InsertD_OrderDeliverInfoEntity(new D_OrderDeliverInfoEntity { OrderID = order, Consignee = "Wang" });

            D_OrderDeliverInfoEntity read = service.GetD_OrderDeliverInfoEntityByID(first.DeliverID.ToString());
            Assert.Equal("Li", read.Consignee);
            read.ExpressNo = "SF2";
            service.UpdateD_OrderDeliverInfoEntity(read);
            Assert.Equal("SF2", service.GetD_OrderDeliverInfoEntityByID(first.DeliverID.ToString()).ExpressNo);

            // The fresh order ID scopes the count, so the expected 2 holds whatever else is in the
            // table.
            Assert.Equal(2, service.GetD_OrderDeliverInfoCollection(new Dictionary<string, object>()).Count(d => d.OrderID == order));
            service.RemoveD_OrderDeliverInfoEntityByID(second.DeliverID.ToString());
            Assert.Null(service.GetD_OrderDeliverInfoEntityByID(second.DeliverID.ToString()).OrderID);
            Assert.Single(service.GetD_OrderDeliverInfoCollection(new Dictionary<string, object>()), d => d.OrderID == order);
        }
    }

    /// <summary>
    /// Tests for order evaluations, including their generated code and paged listing.
    /// </summary>
    public class D_OrderEvaluationServiceTests
    {
        [Fact]
        public void AddsWithAGeneratedCodeFetchesChangesListsAndRemoves()
        {
            D_OrderEvaluationService service = new D_OrderEvaluationService(new DataAccess());
            long order = Unique.Id();
            // EvaluationCode is left unset here, and the insert fills it in.
            D_OrderEvaluationEntity first = service.InsertD_OrderEvaluationEntity(new D_OrderEvaluationEntity { OrderID = order, EvaluationDesc = "good", IsShow = true });
            D_OrderEvaluationEntity second = service.InsertD_OrderEvaluationEntity(new D_OrderEvaluationEntity { OrderID = order, EvaluationDesc = "fine" });
            // Generated evaluation codes use the prefix "PJ" with today's yyyyMMdd and the ID
            // padded to six digits.
            Assert.Equal("PJ" + DateTime.Now.ToString("yyyyMMdd") + first.EvaluationID.Value.ToString("D6"), first.EvaluationCode);

            D_OrderEvaluationEntity read = service.GetD_OrderEvaluationEntityByID(first.EvaluationID.ToString());
            Assert.Equal("good", read.EvaluationDesc);
            read.EvaluationDesc = "very good";
            service.UpdateD_OrderEvaluationEntity(read);
            Assert.Equal("very good", service.GetD_OrderEvaluationEntityByID(first.EvaluationID.ToString()).EvaluationDesc);

            Assert.Equal(2, service.GetD_OrderEvaluationCollection(new Dictionary<string, object>()).Count(e => e.OrderID == order));
            service.RemoveD_OrderEvaluationEntityByID(second.EvaluationID.ToString());
            Assert.Null(service.GetD_OrderEvaluationEntityByID(second.EvaluationID.ToString()).OrderID);
            Assert.Single(service.GetD_OrderEvaluationCollection(new Dictionary<string, object>()), e => e.OrderID == order);
        }

        [Fact]
        public void PagesWithTheRecordCountInEvaluationCodeOfAnAppendedEntry()
        {
            D_OrderEvaluationService service = new D_OrderEvaluationService(new DataAccess());
            long order = Unique.Id();
            // Three evaluations for one fresh order give a known total to page over.
            for (int i = 1; i <= 3; i++)
            {
                service.InsertD_OrderEvaluationEntity(new D_OrderEvaluationEntity { OrderID = order, EvaluationDesc = "e" + i });
            }

            // The page request filters on OrderID; with three rows and pages of two, the second
            // page holds one real row.
            List<D_OrderEvaluationEntity> page = service.GetD_OrderEvaluationCollection(Unique.Page(2, 2, "OrderID", order));
            // The count is 2 because one extra entry follows the real rows.
            Assert.Equal(2, page.Count);
            // The one real row on the second page is e1, the first inserted, so this listing runs
            // newest first.
            Assert.Equal("e1", page[0].EvaluationDesc);
            // The appended entry carries the total row count, 3, as text in EvaluationCode.
            Assert.Equal("3", page[1].EvaluationCode);
            // Its EvaluationID is null, unlike the real rows, which the inserts gave IDs.
            Assert.Null(page[1].EvaluationID);
        }
    }

    /// <summary>
    /// Tests for the detail rows of an evaluation, scored by Star.
    /// </summary>
    public class D_OrderEvaluationDetailServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_OrderEvaluationDetailService service = new D_OrderEvaluationDetailService(new DataAccess());
            string code = Unique.Code();
            // Star is a double; 4.5 goes in and the read below expects exactly 4.5 back.
            D_OrderEvaluationDetailEntity first = service.InsertD_OrderEvaluationDetailEntity(new D_OrderEvaluationDetailEntity { DetailCode = code, EvaluationCatalog = 1, Star = 4.5 });
            D_OrderEvaluationDetailEntity second = service.InsertD_OrderEvaluationDetailEntity(new D_OrderEvaluationDetailEntity { DetailCode = code, EvaluationCatalog = 2, Star = 3 });

            D_OrderEvaluationDetailEntity read = service.GetD_OrderEvaluationDetailEntityByID(first.DetailID.ToString());
            Assert.Equal(4.5, read.Star);
            read.Star = 5;
            service.UpdateD_OrderEvaluationDetailEntity(read);
            Assert.Equal(5, service.GetD_OrderEvaluationDetailEntityByID(first.DetailID.ToString()).Star);

            // Both rows share the fresh DetailCode, which scopes this count.
            Assert.Equal(2, service.GetD_OrderEvaluationDetailCollection(new Dictionary<string, object>()).Count(d => d.DetailCode == code));
            service.RemoveD_OrderEvaluationDetailEntityByID(second.DetailID.ToString());
            Assert.Null(service.GetD_OrderEvaluationDetailEntityByID(second.DetailID.ToString()).DetailCode);
            Assert.Single(service.GetD_OrderEvaluationDetailCollection(new Dictionary<string, object>()), d => d.DetailCode == code);
        }

        [Fact]
        public void ListsTheDetailsOfOneEvaluation()
        {
            D_OrderEvaluationDetailService service = new D_OrderEvaluationDetailService(new DataAccess());
            // A fresh number used as EvaluationID; no evaluation row is inserted for it.
            long evaluation = Unique.Id();
            service.InsertD_OrderEvaluationDetailEntity(new D_OrderEvaluationDetailEntity { EvaluationID = evaluation, EvaluationCatalog = 2, Star = 3 });
            service.InsertD_OrderEvaluationDetailEntity(new D_OrderEvaluationDetailEntity { EvaluationID = evaluation, EvaluationCatalog = 1, Star = 4 });
            // The third row belongs to the next evaluation ID, so the filter drops it.
            service.InsertD_OrderEvaluationDetailEntity(new D_OrderEvaluationDetailEntity { EvaluationID = evaluation + 1, EvaluationCatalog = 1, Star = 1 });

            List<D_OrderEvaluationDetailEntity> details = service.GetD_OrderEvaluationDetailCollection(new Dictionary<string, object> { { "EvaluationID", evaluation } });
            // The expected order is 4 then 3, the reverse of insertion and also ascending by
            // EvaluationCatalog; this test does not tell those two orderings apart.
            Assert.Equal(new double?[] { 4, 3 }, details.Select(d => d.Star));
        }
    }

    /// <summary>
    /// Tests for orders, the entity with the most special cases: Remark values that change inserts
    /// and updates, lookups by code and requirement, and paged and filtered listings.
    /// </summary>
    public class D_OrderInfoServiceTests
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so each test gets its own
        /// service from this field.
        /// </summary>
        private readonly D_OrderInfoService service = new D_OrderInfoService(new DataAccess());

        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            // CreatorID carries the fresh value that scopes the later counts.
            long creator = Unique.Id();
            // A decimal, a flag and text are set so the read below checks that each kind
            // round-trips.
            D_OrderInfoEntity first = service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { CreatorID = creator, OrderCode = "O1", BaseAmount = 100m, IsUrgent = true, Requirement = "A3 plans" });
            D_OrderInfoEntity second = service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { CreatorID = creator, OrderCode = "O2" });

            D_OrderInfoEntity read = service.GetD_OrderInfoEntityByID(first.OrderID.ToString());
            Assert.Equal(100m, read.BaseAmount);
            Assert.True(read.IsUrgent);
            // Num starts null on the first row and is set through a full update of the read copy.
            read.Num = 4;
            service.UpdateD_OrderInfoEntity(read);
            Assert.Equal(4, service.GetD_OrderInfoEntityByID(first.OrderID.ToString()).Num);

            Assert.Equal(2, service.GetD_OrderInfoCollection(new Dictionary<string, object>()).Count(o => o.CreatorID == creator));
            service.RemoveD_OrderInfoEntityByID(second.OrderID.ToString());
            Assert.Null(service.GetD_OrderInfoEntityByID(second.OrderID.ToString()).CreatorID);
            Assert.Single(service.GetD_OrderInfoCollection(new Dictionary<string, object>()), o => o.CreatorID == creator);
        }

        [Fact]
        public void AddsWithAGeneratedCodeWhenRemarkIsCode()
        {
            // Remark "Code" makes the insert generate an OrderCode; no OrderCode is given.
            D_OrderInfoEntity order = service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { CreatorID = Unique.Id(), Remark = "Code" });
            // Order codes use the prefix "DD" with today's yyyyMMdd and the ID padded to six
            // digits.
            Assert.Equal("DD" + DateTime.Now.ToString("yyyyMMdd") + order.OrderID.Value.ToString("D6"), order.OrderCode);
            D_OrderInfoEntity read = service.GetD_OrderInfoEntityByID(order.OrderID.ToString());
            Assert.Equal(order.OrderCode, read.OrderCode);
            // The marker is not stored: the read shows Remark as null.
            Assert.Null(read.Remark);
        }

        [Fact]
        public void RecordsAPaymentWhenRemarkIsForPay()
        {
            // BusinessStatus starts at 1, and Requirement is set so the update below can show
            // which fields it keeps.
            D_OrderInfoEntity order = service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { CreatorID = Unique.Id(), BusinessStatus = 1, Requirement = "kept" });
            // Remark "ForPay" with only the key, status and amount given; the read shows status
            // and amount written and Requirement unchanged.
            service.UpdateD_OrderInfoEntity(new D_OrderInfoEntity { OrderID = order.OrderID, Remark = "ForPay", BusinessStatus = 2, BusinessAmount = 80m });

            D_OrderInfoEntity read = service.GetD_OrderInfoEntityByID(order.OrderID.ToString());
            Assert.Equal(2, read.BusinessStatus);
            Assert.Equal(80m, read.BusinessAmount);
            Assert.Equal("kept", read.Requirement);
            // As with "Code", the "ForPay" marker itself is not written into Remark.
            Assert.Null(read.Remark);
        }

        [Fact]
        public void ChangesOnlyTheGivenFieldsAndKeepsRemarkWhenRemarkIsAnythingElse()
        {
            D_OrderInfoEntity order = service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { CreatorID = Unique.Id(), Num = 2, Requirement = "kept" });
            // Any other Remark text is treated as ordinary data: the update writes it along with
            // Num.
            service.UpdateD_OrderInfoEntity(new D_OrderInfoEntity { OrderID = order.OrderID, Remark = "call first", Num = 3 });

            D_OrderInfoEntity read = service.GetD_OrderInfoEntityByID(order.OrderID.ToString());
            Assert.Equal(3, read.Num);
            // Requirement, not given in the update, keeps its stored value.
            Assert.Equal("kept", read.Requirement);
            Assert.Equal("call first", read.Remark);
        }

        [Fact]
        public void ReadsByOrderCodeAndRequirementWhenBothAreGiven()
        {
            // Two orders share one fresh code, so OrderCode alone does not single out either of
            // them.
            string code = Unique.Code();
            D_OrderInfoEntity wanted = service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { OrderCode = code, Requirement = "card 6222", Num = 7 });
            D_OrderInfoEntity other = service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { OrderCode = code, Requirement = "card 6333", Num = 8 });

            // With both OrderCode and Requirement given, the match picks the row whose Requirement
            // equals the probe's.
            Assert.Equal(wanted.OrderID, service.GetD_OrderInfoEntity(new D_OrderInfoEntity { OrderCode = code, Requirement = "card 6222" }).OrderID);
            // With only one of the two given, the key decides.
            Assert.Equal(8, service.GetD_OrderInfoEntity(new D_OrderInfoEntity { OrderCode = code, EntityID = other.OrderID.ToString() }).Num);
        }

        [Fact]
        public void PagesWithTheRecordCountInRemarkOfAnAppendedEntry()
        {
            // Seller is the fresh value the page filter below uses.
            long seller = Unique.Id();
            for (int i = 1; i <= 3; i++)
            {
                // Num takes the loop counter, 1 to 3, so the page content shows the sort order.
                service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { Seller = seller, Num = i });
            }

            // Page 1 of size 2, filtered on Seller.
            List<D_OrderInfoEntity> page = service.GetD_OrderInfoCollection(Unique.Page(1, 2, "Seller", seller));
            // The two real rows are Num 3 and 2, newest first, followed by an appended entry with
            // a null Num.
            Assert.Equal(new long?[] { 3, 2, null }, page.Select(o => o.Num));
            // That appended entry's Remark holds the total of matching rows, 3, as text; refunds
            // and transactions report it the same way.
            Assert.Equal("3", page[2].Remark);
        }

        [Fact]
        public void ListsTheOrdersOfABuyerOrASellerWithoutPaging()
        {
            // Fresh buyer and seller IDs; only the first order gets the seller.
            long buyer = Unique.Id(), seller = Unique.Id();
            service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { CreatorID = buyer, Seller = seller, BusinessStatus = 1 });
            service.InsertD_OrderInfoEntity(new D_OrderInfoEntity { CreatorID = buyer, BusinessStatus = 2 });

            // Filtering by CreatorID alone returns both orders; no paging keys are given, and the
            // count of 2 shows no extra entry is appended.
            Assert.Equal(2, service.GetD_OrderInfoCollection(new Dictionary<string, object> { { "CreatorID", buyer } }).Count);
            // Seller alone matches only the first order.
            Assert.Single(service.GetD_OrderInfoCollection(new Dictionary<string, object> { { "Seller", seller } }));
            // With both keys the filters combine, leaving the one order with status 2.
            Assert.Equal(2, service.GetD_OrderInfoCollection(new Dictionary<string, object> { { "CreatorID", buyer }, { "BusinessStatus", 2 } }).Single().BusinessStatus);
        }
    }

    /// <summary>
    /// Tests for refund requests, including the paged listing used for management.
    /// </summary>
    public class D_RefundApplyServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_RefundApplyService service = new D_RefundApplyService(new DataAccess());
            long order = Unique.Id();
            D_RefundApplyEntity first = service.InsertD_RefundApplyEntity(new D_RefundApplyEntity { OrderID = order, RefundAmount = 50m, RefundReason = "late" });
            D_RefundApplyEntity second = service.InsertD_RefundApplyEntity(new D_RefundApplyEntity { OrderID = order, RefundAmount = 5m });

            D_RefundApplyEntity read = service.GetD_RefundApplyEntityByID(first.RefundID.ToString());
            Assert.Equal(50m, read.RefundAmount);
            // RefundStatus is set to 3 on the read copy and written back with a full update.
            read.RefundStatus = 3;
            service.UpdateD_RefundApplyEntity(read);
            Assert.Equal(3, service.GetD_RefundApplyEntityByID(first.RefundID.ToString()).RefundStatus);

            Assert.Equal(2, service.GetD_RefundApplyCollection(new Dictionary<string, object>()).Count(r => r.OrderID == order));
            service.RemoveD_RefundApplyEntityByID(second.RefundID.ToString());
            Assert.Null(service.GetD_RefundApplyEntityByID(second.RefundID.ToString()).OrderID);
            Assert.Single(service.GetD_RefundApplyCollection(new Dictionary<string, object>()), r => r.OrderID == order);
        }

        [Fact]
        public void PagesForManagementWithTheRecordCountInRemarkOfAnAppendedEntry()
        {
            D_RefundApplyService service = new D_RefundApplyService(new DataAccess());
            // Sponsor scopes the page filter below.
            long sponsor = Unique.Id();
            for (int i = 1; i <= 3; i++)
            {
                // RefundAmount takes the loop counter, so amounts 1 to 3 mark insertion order.
                service.InsertD_RefundApplyEntity(new D_RefundApplyEntity { Sponsor = sponsor, RefundAmount = i });
            }

            // Page 2 of size 2 over three rows holds one real row.
            List<D_RefundApplyEntity> page = service.GetD_RefundApplyCollection(Unique.Page(2, 2, "Sponsor", sponsor));
            // That row has amount 1, the oldest, so this listing is also newest first; the
            // appended entry has a null amount.
            Assert.Equal(new decimal?[] { 1m, null }, page.Select(r => r.RefundAmount));
            // The appended entry reports the total of 3 in Remark.
            Assert.Equal("3", page[1].Remark);
        }
    }

    /// <summary>
    /// Tests for deal records of refund requests, linked through RefundID.
    /// </summary>
    public class D_RefundApplyDealServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_RefundApplyDealService service = new D_RefundApplyDealService(new DataAccess());
            long refund = Unique.Id();
            D_RefundApplyDealEntity first = service.InsertD_RefundApplyDealEntity(new D_RefundApplyDealEntity { RefundID = refund, AfterStatus = 1, CreatorName = "admin" });
            D_RefundApplyDealEntity second = service.InsertD_RefundApplyDealEntity(new D_RefundApplyDealEntity { RefundID = refund, AfterStatus = 2 });

            D_RefundApplyDealEntity read = service.GetD_RefundApplyDealEntityByID(first.DealID.ToString());
            Assert.Equal("admin", read.CreatorName);
            // Keyword was empty on insert and is written through the update.
            read.Keyword = "approved";
            service.UpdateD_RefundApplyDealEntity(read);
            Assert.Equal("approved", service.GetD_RefundApplyDealEntityByID(first.DealID.ToString()).Keyword);

            Assert.Equal(2, service.GetD_RefundApplyDealCollection(new Dictionary<string, object>()).Count(d => d.RefundID == refund));
            service.RemoveD_RefundApplyDealEntityByID(second.DealID.ToString());
            Assert.Null(service.GetD_RefundApplyDealEntityByID(second.DealID.ToString()).RefundID);
            Assert.Single(service.GetD_RefundApplyDealCollection(new Dictionary<string, object>()), d => d.RefundID == refund);
        }
    }

    /// <summary>
    /// Tests for evidence files attached to refunds, listed by RefundID.
    /// </summary>
    public class D_RefundEvidenceServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsByRefundAndRemoves()
        {
            D_RefundEvidenceService service = new D_RefundEvidenceService(new DataAccess());
            long refund = Unique.Id();
            D_RefundEvidenceEntity first = service.InsertD_RefundEvidenceEntity(new D_RefundEvidenceEntity { RefundID = refund, FileUrl = "/e/1.png" });
            D_RefundEvidenceEntity second = service.InsertD_RefundEvidenceEntity(new D_RefundEvidenceEntity { RefundID = refund, FileUrl = "/e/2.png" });
            // A third row under the next refund ID checks that the filter leaves out neighbouring
            // rows.
            service.InsertD_RefundEvidenceEntity(new D_RefundEvidenceEntity { RefundID = refund + 1, FileUrl = "/e/3.png" });

            D_RefundEvidenceEntity read = service.GetD_RefundEvidenceEntityByID(first.EvidenceID.ToString());
            Assert.Equal("/e/1.png", read.FileUrl);
            read.EvidenceDesc = "receipt";
            service.UpdateD_RefundEvidenceEntity(read);
            Assert.Equal("receipt", service.GetD_RefundEvidenceEntityByID(first.EvidenceID.ToString()).EvidenceDesc);

            // The same filter dictionary is used before and after the removal.
            Dictionary<string, object> byRefund = new Dictionary<string, object> { { "RefundID", refund } };
            // Filtered rows come back in insertion order, with no appended count entry, since no
            // paging keys are given.
            Assert.Equal(new[] { "/e/1.png", "/e/2.png" }, service.GetD_RefundEvidenceCollection(byRefund).Select(e => e.FileUrl));
            service.RemoveD_RefundEvidenceEntityByID(second.EvidenceID.ToString());
            Assert.Null(service.GetD_RefundEvidenceEntityByID(second.EvidenceID.ToString()).RefundID);
            // After removal only the first file remains for this refund.
            Assert.Equal(new[] { "/e/1.png" }, service.GetD_RefundEvidenceCollection(byRefund).Select(e => e.FileUrl));
        }
    }

    /// <summary>
    /// Tests for settings, whose value is kept as a string.
    /// </summary>
    public class D_SettingInfoServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_SettingInfoService service = new D_SettingInfoService(new DataAccess());
            string code = Unique.Code();
            // ValueString holds the setting as text, so "0.05" is stored and compared as a string,
            // not as a number.
            D_SettingInfoEntity first = service.InsertD_SettingInfoEntity(new D_SettingInfoEntity { SettingCode = code, SettingName = "Fee rate", ValueString = "0.05", IsEnabled = true });
            D_SettingInfoEntity second = service.InsertD_SettingInfoEntity(new D_SettingInfoEntity { SettingCode = code, SettingName = "Days" });

            D_SettingInfoEntity read = service.GetD_SettingInfoEntityByID(first.SettingID.ToString());
            Assert.Equal("0.05", read.ValueString);
            Assert.True(read.IsEnabled);
            read.ValueString = "0.06";
            service.UpdateD_SettingInfoEntity(read);
            Assert.Equal("0.06", service.GetD_SettingInfoEntityByID(first.SettingID.ToString()).ValueString);

            Assert.Equal(2, service.GetD_SettingInfoCollection(new Dictionary<string, object>()).Count(s => s.SettingCode == code));
            service.RemoveD_SettingInfoEntityByID(second.SettingID.ToString());
            // The removed setting reads back with a null SettingName, like removed rows of the
            // other services.
            Assert.Null(service.GetD_SettingInfoEntityByID(second.SettingID.ToString()).SettingName);
            Assert.Single(service.GetD_SettingInfoCollection(new Dictionary<string, object>()), s => s.SettingCode == code);
        }
    }

    /// <summary>
    /// Tests for transactions, including paging and a free-text search key.
    /// </summary>
    public class D_TransactionListServiceTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_TransactionListService service = new D_TransactionListService(new DataAccess());
            // WorksID scopes the rows of this test.
            long works = Unique.Id();
            D_TransactionListEntity first = service.InsertD_TransactionListEntity(new D_TransactionListEntity { WorksID = works, BusinessAmount = 9.9m, TransCode = "TR1" });
            D_TransactionListEntity second = service.InsertD_TransactionListEntity(new D_TransactionListEntity { WorksID = works, BusinessAmount = 1m });

            D_TransactionListEntity read = service.GetD_TransactionListEntityByID(first.TransID.ToString());
            Assert.Equal(9.9m, read.BusinessAmount);
            read.BusinessStatus = 2;
            service.UpdateD_TransactionListEntity(read);
            Assert.Equal(2, service.GetD_TransactionListEntityByID(first.TransID.ToString()).BusinessStatus);

            Assert.Equal(2, service.GetD_TransactionListCollection(new Dictionary<string, object>()).Count(t => t.WorksID == works));
            service.RemoveD_TransactionListEntityByID(second.TransID.ToString());
            Assert.Null(service.GetD_TransactionListEntityByID(second.TransID.ToString()).WorksID);
            Assert.Single(service.GetD_TransactionListCollection(new Dictionary<string, object>()), t => t.WorksID == works);
        }

        [Fact]
        public void PagesWithTheRecordCountInRemarkOfAnAppendedEntry()
        {
            D_TransactionListService service = new D_TransactionListService(new DataAccess());
            long works = Unique.Id();
            for (int i = 1; i <= 3; i++)
            {
                // BusinessAmount takes the loop counter as a decimal, marking insertion order.
                service.InsertD_TransactionListEntity(new D_TransactionListEntity { WorksID = works, BusinessAmount = i });
            }

            // Page 1 of size 2, filtered on WorksID.
            List<D_TransactionListEntity> page = service.GetD_TransactionListCollection(Unique.Page(1, 2, "WorksID", works));
            // The two newest amounts, 3 and 2, then the appended entry with a null amount.
            Assert.Equal(new decimal?[] { 3m, 2m, null }, page.Select(t => t.BusinessAmount));
            // The appended Remark gives the total of 3 matching rows.
            Assert.Equal("3", page[2].Remark);
        }

        [Fact]
        public void SearchesByWhereByWithoutAPageIndex()
        {
            D_TransactionListService service = new D_TransactionListService(new DataAccess());
            // A fresh code goes into TransCode so the search below finds this row alone.
            string code = Unique.Code();
            service.InsertD_TransactionListEntity(new D_TransactionListEntity { TransCode = code, BusinessAmount = 4m });

            List<D_TransactionListEntity> found = service.GetD_TransactionListCollection(
                new Dictionary<string, object> { { "WhereBy", code }, { "RecordCount", 0 }, { "PageCount", 0 } });
            // Even without a page index the result ends with an appended entry, here after the one
            // matched row.
            Assert.Equal(new decimal?[] { 4m, null }, found.Select(t => t.BusinessAmount));
            // Its Remark is "1", the number of rows the search matched.
            Assert.Equal("1", found[1].Remark);
        }
    }
}
