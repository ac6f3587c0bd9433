/*
 * Integration tests for the finance services. Each test drives one service through DataAccess:
 * insert two rows, read one back by ID, change a few fields on the full entity and reread, list,
 * then remove the second row. Most list calls pass an empty dictionary, so they see every row in
 * the store, and the tests check membership with Contains rather than exact order. Paged list
 * calls built with Unique.Page return one page, newest first, followed by an entity with a null ID
 * whose Remark is the total record count. Some update tests pass special Remark values and expect
 * only certain fields to be written while the stored Remark survives.
 */
namespace BelriFen.Obrenix.Tests.Finance
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    /// <summary>
    /// A shared fixed timestamp made from whole date and time parts, so it has no fractional
    /// seconds. Tests compare it for equality after a round trip through the store.
    /// </summary>
    internal static class Sample
    {
        public static readonly DateTime When = new DateTime(2024, 5, 6, 7, 8, 9);
    }

    /// <summary>
    /// CRUD round trip for fund accounts.
    /// </summary>
    public class AccountInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesAccounts()
        {
            F_AccountInfoService service = new F_AccountInfoService(new DataAccess());
            long customer = Unique.Id();
            // The first account sets decimal money fields with fractions, a flag and a timestamp,
            // so the read-back checks that decimals, a bool and a DateTime all round trip.
            F_AccountInfoEntity first = service.InsertF_AccountInfoEntity(new F_AccountInfoEntity
            {
                CustomerID = customer, AccountCode = Unique.Code(), RealName = "Li Lei", FundAmount = 100.5m,
                FrozenAmont = 1.25m, CanDrawal = true, CreateTime = Sample.When,
            });
            // The second account sets only owner and name; it exists to be listed and removed.
            F_AccountInfoEntity second = service.InsertF_AccountInfoEntity(new F_AccountInfoEntity { CustomerID = customer, RealName = "Han Meimei" });
            Assert.NotNull(first.AccountID);

            F_AccountInfoEntity read = service.GetF_AccountInfoEntityByID(first.AccountID.ToString());
            Assert.Equal("Li Lei", read.RealName);
            Assert.Equal(100.5m, read.FundAmount);
            Assert.Equal(1.25m, read.FrozenAmont);
            Assert.True(read.CanDrawal);
            Assert.Equal(Sample.When, read.CreateTime);

            read.FundAmount = 80m;
            // A negative LatestChangeAmount is written and read back unchanged.
            read.LatestChangeAmount = -20.5m;
            service.UpdateF_AccountInfoEntity(read);
            read = service.GetF_AccountInfoEntityByID(first.AccountID.ToString());
            Assert.Equal(80m, read.FundAmount);
            Assert.Equal(-20.5m, read.LatestChangeAmount);

            // An empty dictionary means no filter and every account in the store, so only
            // membership is checked.
            List<long?> ids = service.GetF_AccountInfoCollection(new Dictionary<string, object>()).Select(a => a.AccountID).ToList();
            Assert.Contains(first.AccountID, ids);
            Assert.Contains(second.AccountID, ids);

            service.RemoveF_AccountInfoEntityByID(second.AccountID.ToString());
            // A removed account reads back as an empty entity with a null CustomerID.
            Assert.Null(service.GetF_AccountInfoEntityByID(second.AccountID.ToString()).CustomerID);
            Assert.DoesNotContain(second.AccountID, service.GetF_AccountInfoCollection(new Dictionary<string, object>()).Select(a => a.AccountID));
        }
    }

    /// <summary>
    /// CRUD round trip for bank cards, using both the string-ID and the entity-based getter and
    /// remover.
    /// </summary>
    public class CardInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesCards()
        {
            F_CardInfoService service = new F_CardInfoService(new DataAccess());
            long customer = Unique.Id();
            // Status, IsDeleted = false and SortNo are set explicitly so the read-back can check
            // them. The second card sets only owner and number.
            F_CardInfoEntity first = service.InsertF_CardInfoEntity(new F_CardInfoEntity
            {
                CustomerID = customer, CardNo = "6222000011112222", AccountName = "Li Lei", CardStatus = 1, IsDeleted = false, SortNo = 3,
            });
            F_CardInfoEntity second = service.InsertF_CardInfoEntity(new F_CardInfoEntity { CustomerID = customer, CardNo = "6222000033334444" });

            F_CardInfoEntity read = service.GetF_CardInfoEntityByID(first.CardID.ToString());
            Assert.Equal("6222000011112222", read.CardNo);
            Assert.False(read.IsDeleted);
            Assert.Equal(3, read.SortNo);

            // Setting IsDeleted through an update only writes the column. The row is still found
            // by the reread below.
            read.IsDeleted = true;
            read.CardStatus = 2;
            service.UpdateF_CardInfoEntity(read);
            // Read back through the entity overload with only CardID set, rather than the
            // string-ID getter.
            read = service.GetF_CardInfoEntity(new F_CardInfoEntity { CardID = first.CardID });
            Assert.True(read.IsDeleted);
            Assert.Equal(2L, read.CardStatus);

            // The list call has no filter, so the cards are narrowed to this customer in memory.
            // The exact comparison then expects insertion order.
            List<F_CardInfoEntity> cards = service.GetF_CardInfoCollection(new Dictionary<string, object>()).Where(c => c.CustomerID == customer).ToList();
            Assert.Equal(new[] { first.CardID, second.CardID }, cards.Select(c => c.CardID));

            // Removes through the entity overload carrying only CardID.
            service.RemoveF_CardInfoEntity(new F_CardInfoEntity { CardID = second.CardID });
            Assert.Null(service.GetF_CardInfoEntityByID(second.CardID.ToString()).CardNo);
            // The removed card must be gone from the unfiltered list.
            Assert.DoesNotContain(second.CardID, service.GetF_CardInfoCollection(new Dictionary<string, object>()).Select(c => c.CardID));
        }
    }

    /// <summary>
    /// CRUD round trip for deposit deal records.
    /// </summary>
    public class DepositDealInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesDepositDeals()
        {
            F_DepositDealInfoService service = new F_DepositDealInfoService(new DataAccess());
            long deposit = Unique.Id();
            // Both deals refer to one fresh DepositID, and no deposit row is inserted for it. The
            // first deal records a status move from 0 to 1.
            F_DepositDealInfoEntity first = service.InsertF_DepositDealInfoEntity(new F_DepositDealInfoEntity
            {
                DepositID = deposit, DealCode = Unique.Code(), BeforeStatus = 0, AfterStatus = 1, CreatorName = "clerk", TypeName = "check",
            });
            F_DepositDealInfoEntity second = service.InsertF_DepositDealInfoEntity(new F_DepositDealInfoEntity { DepositID = deposit, AfterStatus = 2 });

            F_DepositDealInfoEntity read = service.GetF_DepositDealInfoEntityByID(first.DealID.ToString());
            Assert.Equal(deposit, read.DepositID);
            // Status fields are longs, so the expected value is written as 1L.
            Assert.Equal(1L, read.AfterStatus);
            Assert.Equal("clerk", read.CreatorName);

            // DealDesc was not set on insert; the update fills it in.
            read.DealDesc = "checked by phone";
            service.UpdateF_DepositDealInfoEntity(read);
            Assert.Equal("checked by phone", service.GetF_DepositDealInfoEntityByID(first.DealID.ToString()).DealDesc);

            List<long?> ids = service.GetF_DepositDealInfoCollection(new Dictionary<string, object>()).Select(d => d.DealID).ToList();
            Assert.Contains(first.DealID, ids);
            Assert.Contains(second.DealID, ids);

            service.RemoveF_DepositDealInfoEntityByID(second.DealID.ToString());
            // A removed deal reads back with a null DepositID.
            Assert.Null(service.GetF_DepositDealInfoEntityByID(second.DealID.ToString()).DepositID);
            Assert.DoesNotContain(second.DealID, service.GetF_DepositDealInfoCollection(new Dictionary<string, object>()).Select(d => d.DealID));
        }
    }

    /// <summary>
    /// CRUD round trip for deposits.
    /// </summary>
    public class DepositInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesDeposits()
        {
            F_DepositInfoService service = new F_DepositInfoService(new DataAccess());
            long customer = Unique.Id();
            // Charge is set with a double literal and PresentBonus with an int, unlike the decimal
            // money fields, and the assertions use matching literal types. RealAmount here equals
            // DepositMoney minus Charge (500 - 2.5 = 497.5), though nothing checks that relation.
            F_DepositInfoEntity first = service.InsertF_DepositInfoEntity(new F_DepositInfoEntity
            {
                CustomerID = customer, DepositCode = Unique.Code(), DepositMoney = 500m, Charge = 2.5, PresentBonus = 10,
                RealAmount = 497.5m, DepositStatus = 0, SubmitTime = Sample.When,
            });
            F_DepositInfoEntity second = service.InsertF_DepositInfoEntity(new F_DepositInfoEntity { CustomerID = customer, DepositMoney = 50m });

            F_DepositInfoEntity read = service.GetF_DepositInfoEntityByID(first.DepositID.ToString());
            Assert.Equal(500m, read.DepositMoney);
            Assert.Equal(2.5, read.Charge);
            Assert.Equal(10, read.PresentBonus);
            Assert.Equal(Sample.When, read.SubmitTime);

            // The status moves to 1 and SupplyTime is set one day after the sample time, and both
            // are checked on the reread.
            read.DepositStatus = 1;
            read.SupplyTime = Sample.When.AddDays(1);
            service.UpdateF_DepositInfoEntity(read);
            read = service.GetF_DepositInfoEntityByID(first.DepositID.ToString());
            Assert.Equal(1L, read.DepositStatus);
            Assert.Equal(Sample.When.AddDays(1), read.SupplyTime);

            List<long?> ids = service.GetF_DepositInfoCollection(new Dictionary<string, object>()).Select(d => d.DepositID).ToList();
            Assert.Contains(first.DepositID, ids);
            Assert.Contains(second.DepositID, ids);

            service.RemoveF_DepositInfoEntityByID(second.DepositID.ToString());
            // A removed deposit reads back with a null CustomerID.
            Assert.Null(service.GetF_DepositInfoEntityByID(second.DepositID.ToString()).CustomerID);
            Assert.DoesNotContain(second.DepositID, service.GetF_DepositInfoCollection(new Dictionary<string, object>()).Select(d => d.DepositID));
        }
    }

    /// <summary>
    /// CRUD round trip for fund change detail rows.
    /// </summary>
    public class FundChangeDetailInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesChangeDetails()
        {
            F_FundChangeDetailInfoService service = new F_FundChangeDetailInfoService(new DataAccess());
            // `change` is the parent change ID shared by both details. `source` is the customer
            // the first detail refers to.
            long change = Unique.Id(), source = Unique.Id();
            F_FundChangeDetailInfoEntity first = service.InsertF_FundChangeDetailInfoEntity(new F_FundChangeDetailInfoEntity
            {
                ChangeID = change, SourceCustomerID = source, ChangeAmount = 12.34m, Proportion = 0.25, DetailCode = Unique.Code(),
            });
            F_FundChangeDetailInfoEntity second = service.InsertF_FundChangeDetailInfoEntity(new F_FundChangeDetailInfoEntity { ChangeID = change, ChangeAmount = 1m });

            F_FundChangeDetailInfoEntity read = service.GetF_FundChangeDetailInfoEntityByID(first.DetailID.ToString());
            Assert.Equal(source, read.SourceCustomerID);
            Assert.Equal(change, read.ChangeID);
            Assert.Equal(12.34m, read.ChangeAmount);
            Assert.Equal(0.25, read.Proportion);

            // SourceCustomerID is shifted by one to show that the update writes this ID column,
            // not only text fields.
            read.SourceCustomerID = source + 1;
            read.ChangeReason = "split";
            service.UpdateF_FundChangeDetailInfoEntity(read);
            read = service.GetF_FundChangeDetailInfoEntityByID(first.DetailID.ToString());
            Assert.Equal(source + 1, read.SourceCustomerID);
            Assert.Equal("split", read.ChangeReason);

            List<long?> ids = service.GetF_FundChangeDetailInfoCollection(new Dictionary<string, object>()).Select(d => d.DetailID).ToList();
            Assert.Contains(first.DetailID, ids);
            Assert.Contains(second.DetailID, ids);

            service.RemoveF_FundChangeDetailInfoEntityByID(second.DetailID.ToString());
            // A removed detail reads back with a null ChangeID, the parent key, rather than its
            // own DetailID.
            Assert.Null(service.GetF_FundChangeDetailInfoEntityByID(second.DetailID.ToString()).ChangeID);
            Assert.DoesNotContain(second.DetailID, service.GetF_FundChangeDetailInfoCollection(new Dictionary<string, object>()).Select(d => d.DetailID));
        }
    }

    /// <summary>
    /// Tests for fund changes: CRUD, paging, and listing by change code with appended totals.
    /// </summary>
    public class FundChangeInfoTests
    {
        /// <summary>
        /// Inserts a change for the customer with the given amount. The code defaults to a fresh
        /// one, while the ChangeCode test passes codes that share a stem so the filter can match
        /// them.
        /// </summary>
        private static F_FundChangeInfoEntity Add(F_FundChangeInfoService service, long customer, decimal amount, string code = null)
        {
            return service.InsertF_FundChangeInfoEntity(new F_FundChangeInfoEntity { CustomerID = customer, ChangeAmount = amount, ChangeCode = code ?? Unique.Code() });
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesChanges()
        {
            F_FundChangeInfoService service = new F_FundChangeInfoService(new DataAccess());
            long customer = Unique.Id(), source = Unique.Id();
            // BeforeAmount plus ChangeAmount equals AfterAmount in this sample (10 + 5 = 15); only
            // AfterAmount is checked.
            F_FundChangeInfoEntity first = service.InsertF_FundChangeInfoEntity(new F_FundChangeInfoEntity
            {
                CustomerID = customer, SourceCustomerID = source, BeforeAmount = 10m, ChangeAmount = 5m, AfterAmount = 15m,
                IsInitiator = true, ChangeCode = Unique.Code(), ChangeType = 1,
            });
            // The second change has a negative amount.
            F_FundChangeInfoEntity second = Add(service, customer, -3m);

            F_FundChangeInfoEntity read = service.GetF_FundChangeInfoEntityByID(first.ChangeID.ToString());
            Assert.Equal(source, read.SourceCustomerID);
            Assert.Equal(15m, read.AfterAmount);
            Assert.True(read.IsInitiator);

            read.ChangeReason = "deposit";
            // IsInitiator goes from true to false, so a false bool must be written rather than
            // skipped.
            read.IsInitiator = false;
            service.UpdateF_FundChangeInfoEntity(read);
            read = service.GetF_FundChangeInfoEntityByID(first.ChangeID.ToString());
            Assert.Equal("deposit", read.ChangeReason);
            Assert.False(read.IsInitiator);

            List<long?> ids = service.GetF_FundChangeInfoCollection(new Dictionary<string, object>()).Select(c => c.ChangeID).ToList();
            Assert.Contains(first.ChangeID, ids);
            Assert.Contains(second.ChangeID, ids);

            service.RemoveF_FundChangeInfoEntityByID(second.ChangeID.ToString());
            Assert.Null(service.GetF_FundChangeInfoEntityByID(second.ChangeID.ToString()).CustomerID);
            Assert.DoesNotContain(second.ChangeID, service.GetF_FundChangeInfoCollection(new Dictionary<string, object>()).Select(c => c.ChangeID));
        }

        [Fact]
        public void PageIndexListsOnePageAndAppendsTheRecordCount()
        {
            F_FundChangeInfoService service = new F_FundChangeInfoService(new DataAccess());
            long customer = Unique.Id();
            // Three changes with amounts 1, 2 and 3 for a fresh customer. The IDs are kept in
            // insertion order.
            long?[] ids = Enumerable.Range(1, 3).Select(i => Add(service, customer, i).ChangeID).ToArray();

            // Page 2 with size 2. The list is newest first, so page 1 holds ids[2] and ids[1], and
            // page 2 holds only ids[0], followed by the count entry.
            List<F_FundChangeInfoEntity> page = service.GetF_FundChangeInfoCollection(Unique.Page(2, 2, "CustomerID", customer));
            Assert.Equal(2, page.Count);
            Assert.Equal(ids[0], page[0].ChangeID);
            Assert.Null(page[1].ChangeID);
            // The count entry's Remark is the total over all pages, "3".
            Assert.Equal("3", page[1].Remark);
        }

        [Fact]
        public void ChangeCodeListsMatchingChangesWithCountIncomeAndExpense()
        {
            F_FundChangeInfoService service = new F_FundChangeInfoService(new DataAccess());
            long customer = Unique.Id();
            // A fresh stem for the change codes used below.
            string code = Unique.Code();
            // Three changes use codes built from the stem, with amounts 50, -20 and 30.
            Add(service, customer, 50m, code + "-1");
            Add(service, customer, -20m, code + "-2");
            F_FundChangeInfoEntity last = Add(service, customer, 30m, code + "-3");
            // The fourth change gets its own fresh code and must not be counted in any total.
            Add(service, customer, 7m);

            // Page 1 with size 1, filtered by ChangeCode, plus two extra keys set to zero. The
            // test expects income and expense totals to be appended for these keys.
            Dictionary<string, object> args = Unique.Page(1, 1, "ChangeCode", code, "ShouRu", 0, "ZhiChu", 0);
            List<F_FundChangeInfoEntity> result = service.GetF_FundChangeInfoCollection(args);
            // Four entries: one change, then the count, the income total and the expense total.
            Assert.Equal(4, result.Count);
            // Newest first, so the one-row page holds the last matching change inserted.
            Assert.Equal(last.ChangeID, result[0].ChangeID);
            // Three changes match the code stem.
            Assert.Equal("3", result[1].Remark);
            // Income sums the positive matching amounts: 50 + 30 = 80.
            Assert.Equal(80m, decimal.Parse(result[2].Remark));
            // Expense is the size of the negative matching amount: -20 shows as 20. The unmatched
            // 7 is in neither total.
            Assert.Equal(20m, decimal.Parse(result[3].Remark));
        }
    }

    /// <summary>
    /// CRUD round trip for fund payments.
    /// </summary>
    public class FundPaymentInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesPayments()
        {
            F_FundPaymentInfoService service = new F_FundPaymentInfoService(new DataAccess());
            long customer = Unique.Id();
            // The first payment sets amount, code, payment name and the initiator flag, which the
            // read-back checks.
            F_FundPaymentInfoEntity first = service.InsertF_FundPaymentInfoEntity(new F_FundPaymentInfoEntity
            {
                CustomerID = customer, ChangeID = Unique.Id(), ChangeAmount = 66.6m, PayCode = Unique.Code(), PaymentName = "Bank", IsInitiator = true,
            });
            F_FundPaymentInfoEntity second = service.InsertF_FundPaymentInfoEntity(new F_FundPaymentInfoEntity { CustomerID = customer, ChangeAmount = 1m });

            F_FundPaymentInfoEntity read = service.GetF_FundPaymentInfoEntityByID(first.PayID.ToString());
            Assert.Equal(66.6m, read.ChangeAmount);
            Assert.Equal("Bank", read.PaymentName);
            Assert.True(read.IsInitiator);

            read.PaymentName = "Card";
            // TradeType is a long, so the assertion below compares it with 4L.
            read.TradeType = 4;
            service.UpdateF_FundPaymentInfoEntity(read);
            read = service.GetF_FundPaymentInfoEntityByID(first.PayID.ToString());
            Assert.Equal("Card", read.PaymentName);
            Assert.Equal(4L, read.TradeType);

            List<long?> ids = service.GetF_FundPaymentInfoCollection(new Dictionary<string, object>()).Select(p => p.PayID).ToList();
            Assert.Contains(first.PayID, ids);
            Assert.Contains(second.PayID, ids);

            service.RemoveF_FundPaymentInfoEntityByID(second.PayID.ToString());
            // A removed payment reads back with a null CustomerID.
            Assert.Null(service.GetF_FundPaymentInfoEntityByID(second.PayID.ToString()).CustomerID);
            Assert.DoesNotContain(second.PayID, service.GetF_FundPaymentInfoCollection(new Dictionary<string, object>()).Select(p => p.PayID));
        }
    }

    /// <summary>
    /// CRUD round trip for payment organisations, identified in the list by OrgCode.
    /// </summary>
    public class PayOrganizationInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesPayOrganizations()
        {
            F_PayOrganizationInfoService service = new F_PayOrganizationInfoService(new DataAccess());
            // A fresh code. The second organisation uses this code plus "b", so both can be found
            // by code in the unfiltered list.
            string code = Unique.Code();
            F_PayOrganizationInfoEntity first = service.InsertF_PayOrganizationInfoEntity(new F_PayOrganizationInfoEntity
            {
                OrgCode = code, OrgName = "Alipay", CanPay = true, CanDraw = false, HCDPercent = 0.006, PayOrder = 1, SendUrl = "https://pay.example/send",
            });
            F_PayOrganizationInfoEntity second = service.InsertF_PayOrganizationInfoEntity(new F_PayOrganizationInfoEntity { OrgCode = code + "b", OrgName = "Tenpay" });

            F_PayOrganizationInfoEntity read = service.GetF_PayOrganizationInfoEntityByID(first.OrgID.ToString());
            Assert.Equal("Alipay", read.OrgName);
            Assert.True(read.CanPay);
            Assert.False(read.CanDraw);
            Assert.Equal(0.006, read.HCDPercent);
            Assert.Equal("https://pay.example/send", read.SendUrl);

            // CanDraw goes from false to true and DrawOrder is set; both are checked on the
            // reread.
            read.CanDraw = true;
            read.DrawOrder = 2;
            service.UpdateF_PayOrganizationInfoEntity(read);
            read = service.GetF_PayOrganizationInfoEntityByID(first.OrgID.ToString());
            Assert.True(read.CanDraw);
            Assert.Equal(2, read.DrawOrder);

            List<string> codes = service.GetF_PayOrganizationInfoCollection(new Dictionary<string, object>()).Select(o => o.OrgCode).ToList();
            Assert.Contains(code, codes);
            Assert.Contains(code + "b", codes);

            service.RemoveF_PayOrganizationInfoEntityByID(second.OrgID.ToString());
            Assert.Null(service.GetF_PayOrganizationInfoEntityByID(second.OrgID.ToString()).OrgName);
            // The removed organisation's code must be gone from the unfiltered list.
            Assert.DoesNotContain(code + "b", service.GetF_PayOrganizationInfoCollection(new Dictionary<string, object>()).Select(o => o.OrgCode));
        }
    }

    /// <summary>
    /// Tests for pay-outs: CRUD, paging, and the update path selected by the "ForPay" remark.
    /// </summary>
    public class PayOutListTests
    {
        /// <summary>
        /// Every pay-out is created with status 0, a fresh code and Remark "kept". The ForPay test
        /// expects that remark to survive its update.
        /// </summary>
        private static F_PayOutListEntity Add(F_PayOutListService service, long customer, decimal amount)
        {
            return service.InsertF_PayOutListEntity(new F_PayOutListEntity
            {
                CustomerID = customer, Amount = amount, PayCode = Unique.Code(), PayOutStatus = 0, Remark = "kept", PaymentName = "Bank",
            });
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesPayOuts()
        {
            F_PayOutListService service = new F_PayOutListService(new DataAccess());
            long customer = Unique.Id();
            F_PayOutListEntity first = Add(service, customer, 200m);
            F_PayOutListEntity second = Add(service, customer, 10m);

            F_PayOutListEntity read = service.GetF_PayOutListEntityByID(first.PayID.ToString());
            Assert.Equal(200m, read.Amount);
            Assert.Equal("kept", read.Remark);

            // Account and Remark are changed on a full entity, so an ordinary update does
            // overwrite Remark.
            read.Account = "6222 0000";
            read.Remark = "checked";
            service.UpdateF_PayOutListEntity(read);
            read = service.GetF_PayOutListEntityByID(first.PayID.ToString());
            Assert.Equal("6222 0000", read.Account);
            Assert.Equal("checked", read.Remark);

            List<long?> ids = service.GetF_PayOutListCollection(new Dictionary<string, object>()).Select(p => p.PayID).ToList();
            Assert.Contains(first.PayID, ids);
            Assert.Contains(second.PayID, ids);

            service.RemoveF_PayOutListEntityByID(second.PayID.ToString());
            Assert.Null(service.GetF_PayOutListEntityByID(second.PayID.ToString()).CustomerID);
            Assert.DoesNotContain(second.PayID, service.GetF_PayOutListCollection(new Dictionary<string, object>()).Select(p => p.PayID));
        }

        [Fact]
        public void PageIndexListsOnePageAndAppendsTheRecordCount()
        {
            F_PayOutListService service = new F_PayOutListService(new DataAccess());
            long customer = Unique.Id();
            // Three pay-outs with amounts 1, 2 and 3 for a fresh customer, with IDs in insertion
            // order.
            long?[] ids = Enumerable.Range(1, 3).Select(i => Add(service, customer, i).PayID).ToArray();

            // Page 1 with size 2, newest first: ids[2] and ids[1], then the count entry with a
            // null PayID.
            List<F_PayOutListEntity> page = service.GetF_PayOutListCollection(Unique.Page(1, 2, "CustomerID", customer));
            Assert.Equal(new[] { ids[2], ids[1], null }, page.Select(p => p.PayID));
            // The count entry reports three pay-outs in total.
            Assert.Equal("3", page[2].Remark);
        }

        [Fact]
        public void ForPayRecordsThePaymentOnlyAndKeepsTheRemark()
        {
            F_PayOutListService service = new F_PayOutListService(new DataAccess());
            F_PayOutListEntity payOut = Add(service, Unique.Id(), 99m);

            // An update whose Remark is "ForPay" writes only the payment fields, status and
            // payment name. Amount is unset on this entity yet stays 99, and the stored Remark
            // stays "kept" rather than becoming "ForPay".
            service.UpdateF_PayOutListEntity(new F_PayOutListEntity { PayID = payOut.PayID, PayOutStatus = 1, PaymentName = "Card", Remark = "ForPay" });
            F_PayOutListEntity read = service.GetF_PayOutListEntityByID(payOut.PayID.ToString());
            Assert.Equal(1L, read.PayOutStatus);
            Assert.Equal("Card", read.PaymentName);
            Assert.Equal("kept", read.Remark);
            Assert.Equal(99m, read.Amount);
        }
    }

    /// <summary>
    /// Tests for real-name authentication records: CRUD, paging, and two update paths selected by
    /// Remark.
    /// </summary>
    public class RealAuthInfoTests
    {
        /// <summary>
        /// Remark is optional so the update tests can store "kept" and check that it survives.
        /// Status and retries start at 0.
        /// </summary>
        private static F_RealAuthInfoEntity Add(F_RealAuthInfoService service, long customer, string remark = null)
        {
            return service.InsertF_RealAuthInfoEntity(new F_RealAuthInfoEntity
            {
                CustomerID = customer, AuthCode = Unique.Code(), AccountName = "Li Lei", CardNo = "6222", AuthStatus = 0, Retries = 0, Remark = remark,
            });
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesRealAuths()
        {
            F_RealAuthInfoService service = new F_RealAuthInfoService(new DataAccess());
            long customer = Unique.Id();
            F_RealAuthInfoEntity first = Add(service, customer);
            F_RealAuthInfoEntity second = Add(service, customer);

            F_RealAuthInfoEntity read = service.GetF_RealAuthInfoEntityByID(first.AuthID.ToString());
            Assert.Equal("Li Lei", read.AccountName);
            // Retries is compared with an int literal; it starts at 0.
            Assert.Equal(0, read.Retries);

            // BankName and DayMax were not set on insert; the update fills both in.
            read.BankName = "ICBC";
            read.DayMax = 5000m;
            service.UpdateF_RealAuthInfoEntity(read);
            read = service.GetF_RealAuthInfoEntityByID(first.AuthID.ToString());
            Assert.Equal("ICBC", read.BankName);
            Assert.Equal(5000m, read.DayMax);

            List<long?> ids = service.GetF_RealAuthInfoCollection(new Dictionary<string, object>()).Select(a => a.AuthID).ToList();
            Assert.Contains(first.AuthID, ids);
            Assert.Contains(second.AuthID, ids);

            service.RemoveF_RealAuthInfoEntityByID(second.AuthID.ToString());
            Assert.Null(service.GetF_RealAuthInfoEntityByID(second.AuthID.ToString()).CustomerID);
            Assert.DoesNotContain(second.AuthID, service.GetF_RealAuthInfoCollection(new Dictionary<string, object>()).Select(a => a.AuthID));
        }

        [Fact]
        public void PageIndexListsOnePageAndAppendsTheRecordCount()
        {
            F_RealAuthInfoService service = new F_RealAuthInfoService(new DataAccess());
            long customer = Unique.Id();
            // Three alike auth records for a fresh customer; the range value is unused. The IDs
            // are kept in insertion order.
            long?[] ids = Enumerable.Range(1, 3).Select(i => Add(service, customer).AuthID).ToArray();

            // Page 1 with size 2, newest first, followed by the count entry with Remark "3".
            List<F_RealAuthInfoEntity> page = service.GetF_RealAuthInfoCollection(Unique.Page(1, 2, "CustomerID", customer));
            Assert.Equal(new[] { ids[2], ids[1], null }, page.Select(a => a.AuthID));
            Assert.Equal("3", page[2].Remark);
        }

        [Fact]
        public void ForPayRecordsTheTestPaymentAndKeepsTheRemark()
        {
            F_RealAuthInfoService service = new F_RealAuthInfoService(new DataAccess());
            F_RealAuthInfoEntity auth = Add(service, Unique.Id(), "kept");

            // Remark "ForPay" records the test payment: Amount and AuthStatus are written, while
            // the stored Remark and AccountName stay as inserted.
            service.UpdateF_RealAuthInfoEntity(new F_RealAuthInfoEntity { AuthID = auth.AuthID, Amount = 0.12m, AuthStatus = 1, Remark = "ForPay" });
            F_RealAuthInfoEntity read = service.GetF_RealAuthInfoEntityByID(auth.AuthID.ToString());
            Assert.Equal(0.12m, read.Amount);
            Assert.Equal(1L, read.AuthStatus);
            Assert.Equal("kept", read.Remark);
            Assert.Equal("Li Lei", read.AccountName);
        }

        [Fact]
        public void OtherRemarkConfirmsByThePaidAmountAndKeepsTheRemark()
        {
            F_RealAuthInfoService service = new F_RealAuthInfoService(new DataAccess());
            F_RealAuthInfoEntity auth = Add(service, Unique.Id(), "kept");

            // Any other Remark takes the confirmation path: AuthStatus, Retries and ConfirmTime
            // are written, while Remark stays "kept" and CardNo is left untouched.
            service.UpdateF_RealAuthInfoEntity(new F_RealAuthInfoEntity { AuthID = auth.AuthID, AuthStatus = 2, Retries = 1, ConfirmTime = Sample.When, Remark = "confirm" });
            F_RealAuthInfoEntity read = service.GetF_RealAuthInfoEntityByID(auth.AuthID.ToString());
            Assert.Equal(2L, read.AuthStatus);
            Assert.Equal(1, read.Retries);
            Assert.Equal(Sample.When, read.ConfirmTime);
            Assert.Equal("kept", read.Remark);
            Assert.Equal("6222", read.CardNo);
        }
    }

    /// <summary>
    /// CRUD round trip for vice fund history rows.
    /// </summary>
    public class ViceFundHistoryInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesViceFundHistories()
        {
            F_ViceFundHistoryInfoService service = new F_ViceFundHistoryInfoService(new DataAccess());
            long customer = Unique.Id(), source = Unique.Id();
            // OnceRate is a double, IsMutuallyExclusive a flag and ExpireTme the sample timestamp,
            // all checked on read-back.
            F_ViceFundHistoryInfoEntity first = service.InsertF_ViceFundHistoryInfoEntity(new F_ViceFundHistoryInfoEntity
            {
                CustomerID = customer, SourceCustomerID = source, Code = Unique.Code(), InitAmount = 20m, OnceRate = 0.5,
                IsMutuallyExclusive = true, ExpireTme = Sample.When, ActivityName = "Spring",
            });
            F_ViceFundHistoryInfoEntity second = service.InsertF_ViceFundHistoryInfoEntity(new F_ViceFundHistoryInfoEntity { CustomerID = customer, InitAmount = 5m });

            F_ViceFundHistoryInfoEntity read = service.GetF_ViceFundHistoryInfoEntityByID(first.HisID.ToString());
            Assert.Equal(source, read.SourceCustomerID);
            Assert.Equal(Sample.When, read.ExpireTme);
            Assert.Equal(0.5, read.OnceRate);
            Assert.True(read.IsMutuallyExclusive);

            // ActivityName and OrderAmount are changed and checked on the reread.
            read.ActivityName = "Summer";
            read.OrderAmount = 300m;
            service.UpdateF_ViceFundHistoryInfoEntity(read);
            read = service.GetF_ViceFundHistoryInfoEntityByID(first.HisID.ToString());
            Assert.Equal("Summer", read.ActivityName);
            Assert.Equal(300m, read.OrderAmount);

            List<long?> ids = service.GetF_ViceFundHistoryInfoCollection(new Dictionary<string, object>()).Select(h => h.HisID).ToList();
            Assert.Contains(first.HisID, ids);
            Assert.Contains(second.HisID, ids);

            service.RemoveF_ViceFundHistoryInfoEntityByID(second.HisID.ToString());
            // A removed history row reads back with a null CustomerID.
            Assert.Null(service.GetF_ViceFundHistoryInfoEntityByID(second.HisID.ToString()).CustomerID);
            Assert.DoesNotContain(second.HisID, service.GetF_ViceFundHistoryInfoCollection(new Dictionary<string, object>()).Select(h => h.HisID));
        }
    }

    /// <summary>
    /// CRUD round trip for vice funds.
    /// </summary>
    public class ViceFundInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesViceFunds()
        {
            F_ViceFundInfoService service = new F_ViceFundInfoService(new DataAccess());
            long customer = Unique.Id(), source = Unique.Id();
            // RealAmount plus FrozenAmount equals InitAmount in this sample (18 + 2 = 20); nothing
            // checks that relation.
            F_ViceFundInfoEntity first = service.InsertF_ViceFundInfoEntity(new F_ViceFundInfoEntity
            {
                CustomerID = customer, SourceCustomerID = source, Code = Unique.Code(), InitAmount = 20m, RealAmount = 18m,
                FrozenAmount = 2m, EffectiveTime = Sample.When, UseMode = 1,
            });
            F_ViceFundInfoEntity second = service.InsertF_ViceFundInfoEntity(new F_ViceFundInfoEntity { CustomerID = customer, InitAmount = 5m });

            F_ViceFundInfoEntity read = service.GetF_ViceFundInfoEntityByID(first.FundID.ToString());
            Assert.Equal(source, read.SourceCustomerID);
            Assert.Equal(18m, read.RealAmount);
            Assert.Equal(Sample.When, read.EffectiveTime);

            // Both amounts are rewritten to 8 and 0. The reread expects 0, so a zero amount is
            // written rather than skipped.
            read.RealAmount = 8m;
            read.FrozenAmount = 0m;
            service.UpdateF_ViceFundInfoEntity(read);
            read = service.GetF_ViceFundInfoEntityByID(first.FundID.ToString());
            Assert.Equal(8m, read.RealAmount);
            Assert.Equal(0m, read.FrozenAmount);

            List<long?> ids = service.GetF_ViceFundInfoCollection(new Dictionary<string, object>()).Select(f => f.FundID).ToList();
            Assert.Contains(first.FundID, ids);
            Assert.Contains(second.FundID, ids);

            service.RemoveF_ViceFundInfoEntityByID(second.FundID.ToString());
            // A removed fund reads back with a null CustomerID.
            Assert.Null(service.GetF_ViceFundInfoEntityByID(second.FundID.ToString()).CustomerID);
            Assert.DoesNotContain(second.FundID, service.GetF_ViceFundInfoCollection(new Dictionary<string, object>()).Select(f => f.FundID));
        }
    }
}
