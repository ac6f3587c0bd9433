/*
 * Runs xUnit checks against the ad, activity, bonus and base-data services on the database that
 * DataAccess reaches. Most tests insert two records under a fresh value from Unique, read one
 * back, change it, list the table, keep only the rows carrying that value, then remove the second
 * record. The paging tests expect the page's rows, mostly newest first, followed by trailing
 * entries with a null key whose Remark holds a count or a sum as text. A removed record is
 * expected back from its get-by-ID call as an entity whose fields are null, not as a null
 * reference.
 */
namespace BelriFen.Obrenix.Tests.AdsAndBase
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    /// <summary>Unique values, so that tests running in parallel on one database do not meet.</summary>
    public class AdsTests
    {
        /// <summary>
        /// Follows one ad through insert, read, update, list and remove; the second ad carries its
        /// own AdsCode, so a generated code is only expected on the first.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesAds()
        {
            // The service gets its own DataAccess, and the test removes only the second ad, so the
            // first stays in the table afterwards.
            A_AdsInfoService service = new A_AdsInfoService(new DataAccess());
            string name = Unique.Code();
            // The first ad has no AdsCode, so the insert is expected to fill one from the new key:
            // a key of 42 gives AD00000042, because D8 pads the number to eight digits.
            A_AdsInfoEntity first = service.InsertA_AdsInfoEntity(new A_AdsInfoEntity { AdsName = name, Phone = "555-0100", IsEnable = true });
            A_AdsInfoEntity second = service.InsertA_AdsInfoEntity(new A_AdsInfoEntity { AdsName = name, AdsCode = "OWN-" + name });

            // InsertA_AdsInfoEntityForCode gives an ad without a code one made from its new key.
            Assert.Equal("AD" + first.AdsID.Value.ToString("D8"), first.AdsCode);
            // The key is passed as text, so key 42 is sent as the string "42".
            A_AdsInfoEntity read = service.GetA_AdsInfoEntityByID(first.AdsID.ToString());
            Assert.Equal(first.AdsCode, read.AdsCode);
            Assert.Equal("555-0100", read.Phone);
            Assert.True(read.IsEnable);
            // An AdsCode given on insert must come back unchanged rather than be replaced by a
            // generated one.
            Assert.Equal("OWN-" + name, service.GetA_AdsInfoEntityByID(second.AdsID.ToString()).AdsCode);

            // UpdateA_AdsInfoEntityContainNull writes NULLs too.
            read.Phone = null;
            // ShowText gets a value in the same update that clears Phone, so the reread checks
            // that both the new text and the null were written.
            read.ShowText = "Spring sale";
            service.UpdateA_AdsInfoEntity(read);
            A_AdsInfoEntity changed = service.GetA_AdsInfoEntityByID(first.AdsID.ToString());
            Assert.Null(changed.Phone);
            Assert.Equal("Spring sale", changed.ShowText);

            // Other tests share this table, so the list is cut down to this test's unique name
            // before the order first, second is compared; that order is insertion order.
            List<long?> ids = service.GetA_AdsInfoCollection(Unique.None()).Where(a => a.AdsName == name).Select(a => a.AdsID).ToList();
            Assert.Equal(new[] { first.AdsID, second.AdsID }, ids);

            service.RemoveA_AdsInfoEntityByID(second.AdsID.ToString());
            // The removed ad is expected back as an empty entity with AdsName null; the list check
            // after it confirms the row itself is gone.
            Assert.Null(service.GetA_AdsInfoEntityByID(second.AdsID.ToString()).AdsName);
            Assert.DoesNotContain(second.AdsID, service.GetA_AdsInfoCollection(Unique.None()).Select(a => a.AdsID));
        }

        [Fact]
        public void PagesAdsWithTheCountAppended()
        {
            A_AdsInfoService service = new A_AdsInfoService(new DataAccess());
            // All three ads get one fresh PositionID, and the page is asked for by that value, so
            // only these three are expected to match.
            long position = Unique.Id();
            List<long?> ids = Enumerable.Range(1, 3)
                .Select(i => service.InsertA_AdsInfoEntity(new A_AdsInfoEntity { AdsName = "Ad " + i, PositionID = position }).AdsID).ToList();

            // The asserts read Unique.Page(2, 2, ...) as page 2 with two rows per page: newest
            // first puts ids[2] and ids[1] on page 1, which leaves ids[0] alone on page 2.
            List<A_AdsInfoEntity> page = service.GetA_AdsInfoCollection(Unique.Page(2, 2, "PositionID", position));

            // Newest first: page 2 of size 2 holds the oldest ad, then the count entry.
            Assert.Equal(2, page.Count);
            Assert.Equal(ids[0], page[0].AdsID);
            // The trailing count entry has no key; its Remark holds the total number of matches,
            // 3, not the number of rows on this page.
            Assert.Null(page[1].AdsID);
            Assert.Equal("3", page[1].Remark);
        }

        /// <summary>
        /// Checks that a position's ads can be paged by a value held only on the position row, and
        /// that recommended ads lead.
        /// </summary>
        [Fact]
        public void PagesTheAdsOfAPositionRecommendedFirst()
        {
            DataAccess dac = new DataAccess();
            string info = Unique.Code();
            // The position is inserted first, through its own service on the same DataAccess, so
            // that its generated PositionID can be set on the ads.
            long? position = new A_AdsPositionService(dac).InsertA_AdsPositionEntity(new A_AdsPositionEntity { PositionInfo = info }).PositionID;
            A_AdsInfoService service = new A_AdsInfoService(dac);
            // The first ad is flagged as recommended, the second explicitly not, and the third
            // leaves IsRecommend null; the expected order puts the flagged ad first and then the
            // rest newest first.
            long? recommended = service.InsertA_AdsInfoEntity(new A_AdsInfoEntity { AdsName = "R", PositionID = position, IsRecommend = true }).AdsID;
            long? older = service.InsertA_AdsInfoEntity(new A_AdsInfoEntity { AdsName = "O", PositionID = position, IsRecommend = false }).AdsID;
            long? newer = service.InsertA_AdsInfoEntity(new A_AdsInfoEntity { AdsName = "N", PositionID = position }).AdsID;
            // This ad is at another position, so it must appear neither on the page nor in its
            // count.
            service.InsertA_AdsInfoEntity(new A_AdsInfoEntity { AdsName = "Elsewhere", PositionID = Unique.Id() });

            // The filter names PositionInfo, which was set only on the position; the asserts
            // expect the three ads whose PositionID points at that position to match through it.
            List<A_AdsInfoEntity> page = service.GetA_AdsInfoCollection(Unique.Page(1, 10, "PositionInfo", info));

            // newer comes before older although neither is recommended: among ads that are not
            // flagged, the newest comes first.
            Assert.Equal(new[] { recommended, newer, older, null }, page.Select(a => a.AdsID));
            // The count is 3, the ads at this position; Elsewhere is not included.
            Assert.Equal("3", page.Last().Remark);
        }
    }

    public class AdsPositionTests
    {
        /// <summary>
        /// Repeats the ad life cycle for positions; the second position sets only PositionCode and
        /// Price.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesPositions()
        {
            A_AdsPositionService service = new A_AdsPositionService(new DataAccess());
            string code = Unique.Code();
            A_AdsPositionEntity first = service.InsertA_AdsPositionEntity(new A_AdsPositionEntity { PositionCode = code, Price = 12.5m, PosWidth = 300, PosDesc = "Top" });
            A_AdsPositionEntity second = service.InsertA_AdsPositionEntity(new A_AdsPositionEntity { PositionCode = code, Price = 3m });

            A_AdsPositionEntity read = service.GetA_AdsPositionEntityByID(first.PositionID.ToString());
            // Decimal equality ignores trailing zeros, so a Price read back as 12.50 also passes
            // this check.
            Assert.Equal(12.5m, read.Price);
            Assert.Equal(300, read.PosWidth);

            // UpdateA_AdsPositionEntityContainNull writes NULLs too.
            read.PosDesc = null;
            // Price changes and PosDesc is cleared in one update; the reread checks both.
            read.Price = 15m;
            service.UpdateA_AdsPositionEntity(read);
            A_AdsPositionEntity changed = service.GetA_AdsPositionEntityByID(first.PositionID.ToString());
            Assert.Null(changed.PosDesc);
            Assert.Equal(15m, changed.Price);

            List<long?> ids = service.GetA_AdsPositionCollection(Unique.None()).Where(p => p.PositionCode == code).Select(p => p.PositionID).ToList();
            // Positions from other tests are dropped by the unique PositionCode; first before
            // second is insertion order.
            Assert.Equal(new[] { first.PositionID, second.PositionID }, ids);

            service.RemoveA_AdsPositionEntityByID(second.PositionID.ToString());
            // The removed position is expected back with PositionCode null rather than as a null
            // reference.
            Assert.Null(service.GetA_AdsPositionEntityByID(second.PositionID.ToString()).PositionCode);
            Assert.DoesNotContain(second.PositionID, service.GetA_AdsPositionCollection(Unique.None()).Select(p => p.PositionID));
        }

        [Fact]
        public void PagesPositionsWithTheCountAppended()
        {
            A_AdsPositionService service = new A_AdsPositionService(new DataAccess());
            // A fresh PositionType groups the three positions, so the page query sees only them.
            long type = Unique.Id();
            List<long?> ids = Enumerable.Range(1, 3)
                .Select(i => service.InsertA_AdsPositionEntity(new A_AdsPositionEntity { PositionType = type, PositionCode = "P" + i }).PositionID).ToList();

            List<A_AdsPositionEntity> page = service.GetA_AdsPositionCollection(Unique.Page(1, 2, "PositionType", type));

            // Page 1 of size 2, newest first, holds ids[2] and ids[1]; the count entry still says
            // 3 because ids[0] matches but falls on page 2.
            Assert.Equal(new[] { ids[2], ids[1], null }, page.Select(p => p.PositionID));
            Assert.Equal("3", page[2].Remark);
        }
    }

    public class ApplyInfoTests
    {
        /// <summary>
        /// Repeats the life cycle for applications, checking that a status change is written.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesApplications()
        {
            A_ApplyInfoService service = new A_ApplyInfoService(new DataAccess());
            string company = Unique.Code();
            A_ApplyInfoEntity first = service.InsertA_ApplyInfoEntity(new A_ApplyInfoEntity { ApplyCompany = company, Applicant = "Li", ApplayStatus = 0 });
            A_ApplyInfoEntity second = service.InsertA_ApplyInfoEntity(new A_ApplyInfoEntity { ApplyCompany = company, Applicant = "Wang" });

            A_ApplyInfoEntity read = service.GetA_ApplyInfoEntityByID(first.ApplyID.ToString());
            Assert.Equal("Li", read.Applicant);
            read.ApplayStatus = 2;
            service.UpdateA_ApplyInfoEntity(read);
            // The reread must show status 2 written by the update over the 0 set at insert.
            Assert.Equal(2, service.GetA_ApplyInfoEntityByID(first.ApplyID.ToString()).ApplayStatus);

            List<long?> ids = service.GetA_ApplyInfoCollection(Unique.None()).Where(a => a.ApplyCompany == company).Select(a => a.ApplyID).ToList();
            // Applications from other tests are dropped by the unique ApplyCompany; the expected
            // order is insertion order.
            Assert.Equal(new[] { first.ApplyID, second.ApplyID }, ids);

            service.RemoveA_ApplyInfoEntityByID(second.ApplyID.ToString());
            // The removed application is expected back with ApplyCompany null.
            Assert.Null(service.GetA_ApplyInfoEntityByID(second.ApplyID.ToString()).ApplyCompany);
            Assert.DoesNotContain(second.ApplyID, service.GetA_ApplyInfoCollection(Unique.None()).Select(a => a.ApplyID));
        }

        [Fact]
        public void PagesApplicationsWithTheCountAppended()
        {
            A_ApplyInfoService service = new A_ApplyInfoService(new DataAccess());
            long position = Unique.Id();
            // ApplayStatus = i % 2 gives 1, 0, 1 for i = 1, 2, 3, so ids[0] and ids[2] have status
            // 1 and ids[1] has 0.
            List<long?> ids = Enumerable.Range(1, 3)
                .Select(i => service.InsertA_ApplyInfoEntity(new A_ApplyInfoEntity { PositionID = position, ApplayStatus = i % 2 }).ApplyID).ToList();

            // Two filters apply at once, PositionID and ApplayStatus 1, so only ids[0] and ids[2]
            // match both.
            List<A_ApplyInfoEntity> page = service.GetA_ApplyInfoCollection(
                Unique.Page(1, 10, "PositionID", position, "ApplayStatus", 1));

            // Newest first gives ids[2] and then ids[0]; the count entry's Remark is 2, the
            // matches, not 3, the rows inserted.
            Assert.Equal(new[] { ids[2], ids[0], null }, page.Select(a => a.ApplyID));
            Assert.Equal("2", page[2].Remark);
        }
    }

    public class JoinActivityTests
    {
        /// <summary>
        /// Checks the life cycle of joins, grouped by a fresh AdsID and compared by JoinCode.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesJoins()
        {
            A_JoinActivityService service = new A_JoinActivityService(new DataAccess());
            long ads = Unique.Id();
            A_JoinActivityEntity first = service.InsertA_JoinActivityEntity(new A_JoinActivityEntity { AdsID = ads, JoinCode = "J1", JoinDesc = "First" });
            A_JoinActivityEntity second = service.InsertA_JoinActivityEntity(new A_JoinActivityEntity { AdsID = ads, JoinCode = "J2" });

            A_JoinActivityEntity read = service.GetA_JoinActivityEntityByID(first.JoinID.ToString());
            Assert.Equal("First", read.JoinDesc);
            read.JoinDesc = "Changed";
            service.UpdateA_JoinActivityEntity(read);
            Assert.Equal("Changed", service.GetA_JoinActivityEntityByID(first.JoinID.ToString()).JoinDesc);

            // The list is cut to this test's AdsID; J1 before J2 is insertion order.
            Assert.Equal(new[] { "J1", "J2" }, service.GetA_JoinActivityCollection(Unique.None()).Where(j => j.AdsID == ads).Select(j => j.JoinCode));

            service.RemoveA_JoinActivityEntityByID(second.JoinID.ToString());
            // The removed join is expected back with AdsID null.
            Assert.Null(service.GetA_JoinActivityEntityByID(second.JoinID.ToString()).AdsID);
            // After the removal only J1 is left under this AdsID.
            Assert.Equal(new[] { "J1" }, service.GetA_JoinActivityCollection(Unique.None()).Where(j => j.AdsID == ads).Select(j => j.JoinCode));
        }
    }

    public class ActivityTests
    {
        /// <summary>
        /// Checks the activity life cycle, including the round trip of a fixed start time.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesActivities()
        {
            B_ActivityInfoService service = new B_ActivityInfoService(new DataAccess());
            string code = Unique.Code();
            // The start time has whole seconds and no fraction, and Assert.Equal on DateTime
            // compares ticks exactly, so any loss on the round trip would fail the check.
            DateTime start = new DateTime(2026, 3, 1, 8, 30, 0);
            B_ActivityInfoEntity first = service.InsertB_ActivityInfoEntity(new B_ActivityInfoEntity { ActivityCode = code, ActivityName = "Double points", StartTime = start, ActivityStatus = 1 });
            B_ActivityInfoEntity second = service.InsertB_ActivityInfoEntity(new B_ActivityInfoEntity { ActivityCode = code, ActivityName = "Welcome" });

            B_ActivityInfoEntity read = service.GetB_ActivityInfoEntityByID(first.ActivityID.ToString());
            Assert.Equal("Double points", read.ActivityName);
            Assert.Equal(start, read.StartTime);
            read.ActivityStatus = 2;
            service.UpdateB_ActivityInfoEntity(read);
            // The reread shows status 2 written over the 1 set at insert.
            Assert.Equal(2, service.GetB_ActivityInfoEntityByID(first.ActivityID.ToString()).ActivityStatus);

            // Activities from other tests are dropped by the unique ActivityCode; the order is
            // insertion order.
            List<long?> ids = service.GetB_ActivityInfoCollection(Unique.None()).Where(a => a.ActivityCode == code).Select(a => a.ActivityID).ToList();
            Assert.Equal(new[] { first.ActivityID, second.ActivityID }, ids);

            service.RemoveB_ActivityInfoEntityByID(second.ActivityID.ToString());
            // The removed activity is expected back with ActivityCode null.
            Assert.Null(service.GetB_ActivityInfoEntityByID(second.ActivityID.ToString()).ActivityCode);
            Assert.DoesNotContain(second.ActivityID, service.GetB_ActivityInfoCollection(Unique.None()).Select(a => a.ActivityID));
        }

        /// <summary>
        /// Checks the detail life cycle, grouped by a fresh ActivityID and compared by DetailCode.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesActivityDetails()
        {
            B_ActivityDetailInfoService service = new B_ActivityDetailInfoService(new DataAccess());
            long activity = Unique.Id();
            // Multiple holds doubles; 1.5 here and 3.25 below are exact binary fractions, so exact
            // equality still holds after the round trip. The second detail's 2 is an int literal
            // widened to double.
            B_ActivityDetailInfoEntity first = service.InsertB_ActivityDetailInfoEntity(new B_ActivityDetailInfoEntity { ActivityID = activity, DetailCode = "D1", Multiple = 1.5 });
            B_ActivityDetailInfoEntity second = service.InsertB_ActivityDetailInfoEntity(new B_ActivityDetailInfoEntity { ActivityID = activity, DetailCode = "D2", Multiple = 2 });

            B_ActivityDetailInfoEntity read = service.GetB_ActivityDetailInfoEntityByID(first.DetailID.ToString());
            Assert.Equal(1.5, read.Multiple);
            read.Multiple = 3.25;
            service.UpdateB_ActivityDetailInfoEntity(read);
            Assert.Equal(3.25, service.GetB_ActivityDetailInfoEntityByID(first.DetailID.ToString()).Multiple);

            Assert.Equal(new[] { "D1", "D2" }, service.GetB_ActivityDetailInfoCollection(Unique.None()).Where(d => d.ActivityID == activity).Select(d => d.DetailCode));

            service.RemoveB_ActivityDetailInfoEntityByID(second.DetailID.ToString());
            // The removed detail is expected back with ActivityID null.
            Assert.Null(service.GetB_ActivityDetailInfoEntityByID(second.DetailID.ToString()).ActivityID);
            Assert.Equal(new[] { "D1" }, service.GetB_ActivityDetailInfoCollection(Unique.None()).Where(d => d.ActivityID == activity).Select(d => d.DetailCode));
        }

        /// <summary>
        /// Checks the scope life cycle, grouped by a fresh ActivityID and compared by ScopeCode.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesActivityScopes()
        {
            B_ActivityScopeService service = new B_ActivityScopeService(new DataAccess());
            long activity = Unique.Id();
            // CustomerType is text, so "1,2" is stored and read back as one string; LevelID is a
            // number.
            B_ActivityScopeEntity first = service.InsertB_ActivityScopeEntity(new B_ActivityScopeEntity { ActivityID = activity, ScopeCode = "S1", CustomerType = "1,2", LevelID = 3 });
            B_ActivityScopeEntity second = service.InsertB_ActivityScopeEntity(new B_ActivityScopeEntity { ActivityID = activity, ScopeCode = "S2" });

            B_ActivityScopeEntity read = service.GetB_ActivityScopeEntityByID(first.ScopeID.ToString());
            Assert.Equal("1,2", read.CustomerType);
            read.LevelID = 4;
            service.UpdateB_ActivityScopeEntity(read);
            // The reread must show LevelID 4 written by the update.
            Assert.Equal(4, service.GetB_ActivityScopeEntityByID(first.ScopeID.ToString()).LevelID);

            Assert.Equal(new[] { "S1", "S2" }, service.GetB_ActivityScopeCollection(Unique.None()).Where(s => s.ActivityID == activity).Select(s => s.ScopeCode));

            service.RemoveB_ActivityScopeEntityByID(second.ScopeID.ToString());
            // The removed scope is expected back with ActivityID null.
            Assert.Null(service.GetB_ActivityScopeEntityByID(second.ScopeID.ToString()).ActivityID);
            Assert.Equal(new[] { "S1" }, service.GetB_ActivityScopeCollection(Unique.None()).Where(s => s.ActivityID == activity).Select(s => s.ScopeCode));
        }
    }

    public class BonusListTests
    {
        /// <summary>
        /// Checks the bonus record life cycle; only the first record carries a source customer and
        /// the initiator flag.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesBonusRecords()
        {
            B_BonusListService service = new B_BonusListService(new DataAccess());
            string code = Unique.Code();
            long source = Unique.Id();
            B_BonusListEntity first = service.InsertB_BonusListEntity(new B_BonusListEntity { BonusCode = code, ChangeBonus = 50, SourceCustomerID = source, IsInitiator = true });
            // The second record has a negative ChangeBonus, so its insert must accept a value
            // below zero.
            B_BonusListEntity second = service.InsertB_BonusListEntity(new B_BonusListEntity { BonusCode = code, ChangeBonus = -5 });

            B_BonusListEntity read = service.GetB_BonusListEntityByID(first.BonusID.ToString());
            Assert.Equal(source, read.SourceCustomerID);
            Assert.True(read.IsInitiator);
            read.ChangeBonus = 60;
            service.UpdateB_BonusListEntity(read);
            // The reread must show ChangeBonus 60 written over 50.
            Assert.Equal(60, service.GetB_BonusListEntityByID(first.BonusID.ToString()).ChangeBonus);

            // Records from other tests are dropped by the unique BonusCode; the order is insertion
            // order.
            List<long?> ids = service.GetB_BonusListCollection(Unique.None()).Where(b => b.BonusCode == code).Select(b => b.BonusID).ToList();
            Assert.Equal(new[] { first.BonusID, second.BonusID }, ids);

            service.RemoveB_BonusListEntityByID(second.BonusID.ToString());
            // The removed record is expected back with BonusCode null.
            Assert.Null(service.GetB_BonusListEntityByID(second.BonusID.ToString()).BonusCode);
            Assert.DoesNotContain(second.BonusID, service.GetB_BonusListCollection(Unique.None()).Select(b => b.BonusID));
        }

        /// <summary>
        /// Adds three records for one customer: i = 0 gives 50 with ChangeType 1, i = 1 gives -20
        /// with ChangeType 2 a day later, and i = 2 gives 30 with ChangeType 1 two days later. Each
        /// BonusCode is the code with -i appended, and the keys are returned in insertion order.
        /// </summary>
        private static List<long?> AddRecords(B_BonusListService service, long customer, string code)
        {
            // A fixed base day makes the three CreateTime values rise with i, the same order as
            // the keys, so newest first means the same under either.
            DateTime day = new DateTime(2026, 1, 1);
            return new[] { 50L, -20L, 30L }.Select((change, i) => service.InsertB_BonusListEntity(new B_BonusListEntity
            {
                CustomerID = customer, BonusCode = code + "-" + i, ChangeBonus = change, ChangeType = change > 0 ? 1 : 2, CreateTime = day.AddDays(i),
            }).BonusID).ToList();
        }

        [Fact]
        public void PagesACustomersRecordsByChangeCodeWithCountIncomeAndExpense()
        {
            B_BonusListService service = new B_BonusListService(new DataAccess());
            long customer = Unique.Id();
            string code = Unique.Code();
            List<long?> ids = AddRecords(service, customer, code);
            // A fourth record for the same customer under BonusCode other; the asserts expect the
            // ChangeCode filter to keep it out of the rows, the count and both sums.
            service.InsertB_BonusListEntity(new B_BonusListEntity { CustomerID = customer, BonusCode = "other", ChangeBonus = 1000 });

            // Page 1 of size 2 for this customer; ChangeCode is the bare unique code, while the
            // three records carry it with -0, -1 and -2 appended.
            Dictionary<string, object> args = Unique.Page(1, 2, "CustomerID", customer, "ChangeCode", code);
            // With ShouRu and ZhiChu present, both given 0, the asserts expect two more trailing
            // entries after the count.
            args.Add("ShouRu", 0);
            args.Add("ZhiChu", 0);
            List<B_BonusListEntity> page = service.GetB_BonusListCollection(args);

            // Two newest rows, then the count, the income and the expense of all three matches.
            Assert.Equal(new[] { ids[2], ids[1], null, null, null }, page.Select(b => b.BonusID));
            // 3 is the number of matches; 80 is 50 + 30, the positive changes; 20 is the size of
            // the -20 change. The 1000 of the other record counts in none of them.
            Assert.Equal(new[] { "3", "80", "20" }, page.Skip(2).Select(b => b.Remark));
        }

        [Fact]
        public void PagesBonusRecordsWithTheCountAppended()
        {
            B_BonusListService service = new B_BonusListService(new DataAccess());
            long customer = Unique.Id();
            List<long?> ids = AddRecords(service, customer, Unique.Code());

            // ChangeType 1 keeps only the positive changes, ids[0] with 50 and ids[2] with 30.
            List<B_BonusListEntity> page = service.GetB_BonusListCollection(
                Unique.Page(1, 10, "CustomerID", customer, "ChangeType", 1));

            // ids[2] is newest, so it leads; the count entry says 2, the records with ChangeType
            // 1.
            Assert.Equal(new[] { ids[2], ids[0], null }, page.Select(b => b.BonusID));
            Assert.Equal("2", page[2].Remark);
        }

        [Fact]
        public void ListsTheDetailsOfACustomer()
        {
            B_BonusListService service = new B_BonusListService(new DataAccess());
            long customer = Unique.Id();
            List<long?> ids = AddRecords(service, customer, Unique.Code());

            // The dictionary has only CustomerID and no paging values; the asserts expect all
            // three records newest first and no trailing count entry.
            List<B_BonusListEntity> details = service.GetB_BonusListCollection(new Dictionary<string, object> { { "CustomerID", customer } });

            Assert.Equal(new[] { ids[2], ids[1], ids[0] }, details.Select(b => b.BonusID));
        }
    }

    public class BonusSettingTests
    {
        /// <summary>
        /// Checks the setting life cycle, where an update without Remark writes the whole row.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesSettings()
        {
            B_BonusSettingService service = new B_BonusSettingService(new DataAccess());
            string code = Unique.Code();
            // The first setting carries a Keyword so that the update below can show a NULL written
            // over it.
            B_BonusSettingEntity first = service.InsertB_BonusSettingEntity(new B_BonusSettingEntity { SettingCode = code, SettingName = "Login", Bonus = 5, IsEnable = true, Keyword = "daily" });
            B_BonusSettingEntity second = service.InsertB_BonusSettingEntity(new B_BonusSettingEntity { SettingCode = code, SettingName = "Order" });

            B_BonusSettingEntity read = service.GetB_BonusSettingEntityByID(first.SettingID.ToString());
            Assert.Equal(5, read.Bonus);

            // Without Remark the whole row is written, NULLs included.
            read.Bonus = 8;
            read.Keyword = null;
            service.UpdateB_BonusSettingEntity(read);
            B_BonusSettingEntity changed = service.GetB_BonusSettingEntityByID(first.SettingID.ToString());
            Assert.Equal(8, changed.Bonus);
            // The null Keyword on the entity replaced the stored "daily", proving that NULLs are
            // written in this mode.
            Assert.Null(changed.Keyword);

            List<long?> ids = service.GetB_BonusSettingCollection(Unique.None()).Where(s => s.SettingCode == code).Select(s => s.SettingID).ToList();
            // Settings from other tests are dropped by the unique SettingCode; the order is
            // insertion order.
            Assert.Equal(new[] { first.SettingID, second.SettingID }, ids);

            service.RemoveB_BonusSettingEntityByID(second.SettingID.ToString());
            // The removed setting is expected back with SettingCode null.
            Assert.Null(service.GetB_BonusSettingEntityByID(second.SettingID.ToString()).SettingCode);
            Assert.DoesNotContain(second.SettingID, service.GetB_BonusSettingCollection(Unique.None()).Select(s => s.SettingID));
        }

        /// <summary>
        /// Checks that an entity whose Remark is 积分 updates only its non-null values.
        /// </summary>
        [Fact]
        public void UpdatesOnlyTheGivenValuesWhenRemarkIsSet()
        {
            B_BonusSettingService service = new B_BonusSettingService(new DataAccess());
            // The stored row starts with SettingName, Bonus, Keyword and Remark all set, so that
            // values left out of the update can be seen to survive.
            B_BonusSettingEntity setting = service.InsertB_BonusSettingEntity(new B_BonusSettingEntity { SettingName = "Share", Bonus = 5, Keyword = "kept", Remark = "note" });

            // The change entity carries only the key, a new Bonus and Remark 积分; every other
            // property is null.
            B_BonusSettingEntity change = new B_BonusSettingEntity { SettingID = setting.SettingID, Bonus = 9, Remark = "积分" };
            service.UpdateB_BonusSettingEntity(change);

            // The update is expected to clear Remark on the entity passed in, and the stored
            // Remark stays note, so 积分 is never written.
            Assert.Null(change.Remark);
            B_BonusSettingEntity read = service.GetB_BonusSettingEntityByID(setting.SettingID.ToString());
            // Bonus becomes 9, while SettingName and Keyword, null on the change entity, keep
            // their stored values.
            Assert.Equal(9, read.Bonus);
            Assert.Equal("Share", read.SettingName);
            Assert.Equal("kept", read.Keyword);
            Assert.Equal("note", read.Remark);
        }

        /// <summary>
        /// Checks the batch update, where each list of text values updates one setting row, chosen
        /// by the list's length.
        /// </summary>
        [Fact]
        public void UpdatesAPointsRowAndARatioRowAndSkipsARowOfAnotherLength()
        {
            B_BonusSettingService service = new B_BonusSettingService(new DataAccess());
            // points has one proportion and a creator, ratio has two proportions, and untouched
            // has neither and is the row named by the short list.
            B_BonusSettingEntity points = service.InsertB_BonusSettingEntity(new B_BonusSettingEntity { SettingName = "P", Bonus = 1, Proportion1 = 7, CreatorID = 3 });
            B_BonusSettingEntity ratio = service.InsertB_BonusSettingEntity(new B_BonusSettingEntity { SettingName = "R", Bonus = 4, Proportion1 = 1, Proportion2 = 1 });
            B_BonusSettingEntity untouched = service.InsertB_BonusSettingEntity(new B_BonusSettingEntity { SettingName = "U", Bonus = 2 });

            // Each list starts with the key, followed by the values as text; lists of 8 and 9
            // entries are applied and the 3-entry list is skipped. CreatorID 42 in the same
            // dictionary is expected to become the UpdatorID of each changed row.
            service.UpdateB_BonusSettingCollection(new Dictionary<string, object>
            {
                { "points", new List<string> { points.SettingID.ToString(), "1", "Points", "PC", "a", "b", "20", "True" } },
                { "ratio", new List<string> { ratio.SettingID.ToString(), "2", "Ratio", "RC", "c", "d", "3", "10", "False" } },
                { "odd", new List<string> { untouched.SettingID.ToString(), "1", "Never" } },
                { "CreatorID", 42 },
            });

            B_BonusSettingEntity p = service.GetB_BonusSettingEntityByID(points.SettingID.ToString());
            // For points: 20 goes to Bonus, Points and PC to name and code, a and b are joined as
            // a;b, and True sets IsEnable; Proportion1 stays 7 and CreatorID stays 3. The L
            // suffixes keep the expected values long, because object equality never matches a
            // boxed int with a boxed long.
            Assert.Equal(new object[] { 20L, 7L, "Points", "PC", "a;b", true, 42L, 1L, 3L }, new object[] { p.Bonus, p.Proportion1, p.SettingName, p.SettingCode, p.BonusObject, p.IsEnable, p.UpdatorID, p.UpdatorType, p.CreatorID });
            B_BonusSettingEntity r = service.GetB_BonusSettingEntityByID(ratio.SettingID.ToString());
            // For ratio: 3 and 10 go to Proportion1 and Proportion2 while Bonus stays 4; c and d
            // are joined as c;d, and False sets IsEnable to false.
            Assert.Equal(new object[] { 4L, 3L, 10L, "Ratio", "c;d", false, 42L }, new object[] { r.Bonus, r.Proportion1, r.Proportion2, r.SettingName, r.BonusObject, r.IsEnable, r.UpdatorID });
            B_BonusSettingEntity u = service.GetB_BonusSettingEntityByID(untouched.SettingID.ToString());
            Assert.Equal("U", u.SettingName);
            // The skipped row keeps its name and gets no UpdatorID.
            Assert.Null(u.UpdatorID);
        }
    }

    public class BaseDataTests
    {
        /// <summary>
        /// Checks the catalog life cycle, grouped by a fresh ParentID and compared by CatalogCode.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesBaseCatalogs()
        {
            C_BaseCatalogService service = new C_BaseCatalogService(new DataAccess());
            long parent = Unique.Id();
            C_BaseCatalogEntity first = service.InsertC_BaseCatalogEntity(new C_BaseCatalogEntity { ParentID = parent, CatalogCode = "C1", CatalogName = "Colours" });
            C_BaseCatalogEntity second = service.InsertC_BaseCatalogEntity(new C_BaseCatalogEntity { ParentID = parent, CatalogCode = "C2", CatalogName = "Sizes" });

            C_BaseCatalogEntity read = service.GetC_BaseCatalogEntityByID(first.CatalogID.ToString());
            Assert.Equal("Colours", read.CatalogName);
            read.CatalogName = "Colors";
            service.UpdateC_BaseCatalogEntity(read);
            // The reread must show the new CatalogName.
            Assert.Equal("Colors", service.GetC_BaseCatalogEntityByID(first.CatalogID.ToString()).CatalogName);

            Assert.Equal(new[] { "C1", "C2" }, service.GetC_BaseCatalogCollection(Unique.None()).Where(c => c.ParentID == parent).Select(c => c.CatalogCode));

            service.RemoveC_BaseCatalogEntityByID(second.CatalogID.ToString());
            // The removed catalog is expected back with ParentID null.
            Assert.Null(service.GetC_BaseCatalogEntityByID(second.CatalogID.ToString()).ParentID);
            Assert.Equal(new[] { "C1" }, service.GetC_BaseCatalogCollection(Unique.None()).Where(c => c.ParentID == parent).Select(c => c.CatalogCode));
        }

        /// <summary>
        /// Checks the life cycle of base infos, grouped by a fresh CatalogID and compared by
        /// InfoCode.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesBaseInfos()
        {
            C_BaseInfoService service = new C_BaseInfoService(new DataAccess());
            long catalog = Unique.Id();
            // BoolVal and SelectVal are set only on the first info; the second leaves them null.
            C_BaseInfoEntity first = service.InsertC_BaseInfoEntity(new C_BaseInfoEntity { CatalogID = catalog, InfoCode = "I1", InfoName = "Red", BoolVal = true, SelectVal = 1 });
            C_BaseInfoEntity second = service.InsertC_BaseInfoEntity(new C_BaseInfoEntity { CatalogID = catalog, InfoCode = "I2", InfoName = "Blue" });

            C_BaseInfoEntity read = service.GetC_BaseInfoEntityByID(first.InfoID.ToString());
            Assert.True(read.BoolVal);
            read.SelectVal = 2;
            service.UpdateC_BaseInfoEntity(read);
            Assert.Equal(2, service.GetC_BaseInfoEntityByID(first.InfoID.ToString()).SelectVal);

            Assert.Equal(new[] { "I1", "I2" }, service.GetC_BaseInfoCollection(Unique.None()).Where(i => i.CatalogID == catalog).Select(i => i.InfoCode));

            service.RemoveC_BaseInfoEntityByID(second.InfoID.ToString());
            // The removed info is expected back with CatalogID null.
            Assert.Null(service.GetC_BaseInfoEntityByID(second.InfoID.ToString()).CatalogID);
            Assert.Equal(new[] { "I1" }, service.GetC_BaseInfoCollection(Unique.None()).Where(i => i.CatalogID == catalog).Select(i => i.InfoCode));
        }

        /// <summary>
        /// Checks the country life cycle, grouped by a unique CountryName and compared by
        /// TwoLetterISOCode.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesCountries()
        {
            C_CountryInfoService service = new C_CountryInfoService(new DataAccess());
            string name = Unique.Code();
            // NumericISOCode 156 and Published are set only on the first country; the second sets
            // just the letter codes.
            C_CountryInfoEntity first = service.InsertC_CountryInfoEntity(new C_CountryInfoEntity { CountryName = name, TwoLetterISOCode = "CN", ThreeLetterISOCode = "CHN", NumericISOCode = 156, Published = true });
            C_CountryInfoEntity second = service.InsertC_CountryInfoEntity(new C_CountryInfoEntity { CountryName = name, TwoLetterISOCode = "FR", ThreeLetterISOCode = "FRA" });

            C_CountryInfoEntity read = service.GetC_CountryInfoEntityByID(first.CountryID.ToString());
            Assert.Equal("CHN", read.ThreeLetterISOCode);
            Assert.Equal(156, read.NumericISOCode);
            // ChineseName is non-ASCII text; the reread checks that it survives storage unchanged.
            read.ChineseName = "中国";
            service.UpdateC_CountryInfoEntity(read);
            Assert.Equal("中国", service.GetC_CountryInfoEntityByID(first.CountryID.ToString()).ChineseName);

            Assert.Equal(new[] { "CN", "FR" }, service.GetC_CountryInfoCollection(Unique.None()).Where(c => c.CountryName == name).Select(c => c.TwoLetterISOCode));

            service.RemoveC_CountryInfoEntityByID(second.CountryID.ToString());
            // The removed country is expected back with CountryName null.
            Assert.Null(service.GetC_CountryInfoEntityByID(second.CountryID.ToString()).CountryName);
            Assert.Equal(new[] { "CN" }, service.GetC_CountryInfoCollection(Unique.None()).Where(c => c.CountryName == name).Select(c => c.TwoLetterISOCode));
        }

        /// <summary>
        /// Checks the dictionary catalog life cycle; the update sets Description, which the insert
        /// left null.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesDictionaryCatalogs()
        {
            C_DictionaryCatalogService service = new C_DictionaryCatalogService(new DataAccess());
            long parent = Unique.Id();
            C_DictionaryCatalogEntity first = service.InsertC_DictionaryCatalogEntity(new C_DictionaryCatalogEntity { ParentID = parent, CatalogCode = "D1", CatalogName = "Units" });
            C_DictionaryCatalogEntity second = service.InsertC_DictionaryCatalogEntity(new C_DictionaryCatalogEntity { ParentID = parent, CatalogCode = "D2" });

            C_DictionaryCatalogEntity read = service.GetC_DictionaryCatalogEntityByID(first.CatalogID.ToString());
            Assert.Equal("Units", read.CatalogName);
            read.Description = "Measures";
            service.UpdateC_DictionaryCatalogEntity(read);
            Assert.Equal("Measures", service.GetC_DictionaryCatalogEntityByID(first.CatalogID.ToString()).Description);

            Assert.Equal(new[] { "D1", "D2" }, service.GetC_DictionaryCatalogCollection(Unique.None()).Where(c => c.ParentID == parent).Select(c => c.CatalogCode));

            service.RemoveC_DictionaryCatalogEntityByID(second.CatalogID.ToString());
            // The removed catalog is expected back with ParentID null.
            Assert.Null(service.GetC_DictionaryCatalogEntityByID(second.CatalogID.ToString()).ParentID);
            Assert.Equal(new[] { "D1" }, service.GetC_DictionaryCatalogCollection(Unique.None()).Where(c => c.ParentID == parent).Select(c => c.CatalogCode));
        }

        /// <summary>
        /// Checks the life cycle of dictionary entries, grouped by a fresh CatalogID.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesDictionaryEntries()
        {
            C_DictionaryInfoService service = new C_DictionaryInfoService(new DataAccess());
            long catalog = Unique.Id();
            C_DictionaryInfoEntity first = service.InsertC_DictionaryInfoEntity(new C_DictionaryInfoEntity { CatalogID = catalog, DictionaryCode = "M", DictionaryName = "Metre" });
            C_DictionaryInfoEntity second = service.InsertC_DictionaryInfoEntity(new C_DictionaryInfoEntity { CatalogID = catalog, DictionaryCode = "KG", DictionaryName = "Kilogram" });

            C_DictionaryInfoEntity read = service.GetC_DictionaryInfoEntityByID(first.DictionaryID.ToString());
            Assert.Equal("Metre", read.DictionaryName);
            read.DictionaryName = "Meter";
            service.UpdateC_DictionaryInfoEntity(read);
            Assert.Equal("Meter", service.GetC_DictionaryInfoEntityByID(first.DictionaryID.ToString()).DictionaryName);

            // M before KG is insertion order, not alphabetical order.
            Assert.Equal(new[] { "M", "KG" }, service.GetC_DictionaryInfoCollection(Unique.None()).Where(d => d.CatalogID == catalog).Select(d => d.DictionaryCode));

            service.RemoveC_DictionaryInfoEntityByID(second.DictionaryID.ToString());
            // The removed entry is expected back with CatalogID null.
            Assert.Null(service.GetC_DictionaryInfoEntityByID(second.DictionaryID.ToString()).CatalogID);
            Assert.Equal(new[] { "M" }, service.GetC_DictionaryInfoCollection(Unique.None()).Where(d => d.CatalogID == catalog).Select(d => d.DictionaryCode));
        }

        /// <summary>
        /// Checks the log life cycle, grouped by a fresh UserID and compared by Code.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesLogs()
        {
            C_LogInfoService service = new C_LogInfoService(new DataAccess());
            long user = Unique.Id();
            // IsSystemUser is set to false explicitly, and Assert.False below fails on null, so
            // false must be stored and read back rather than dropped.
            C_LogInfoEntity first = service.InsertC_LogInfoEntity(new C_LogInfoEntity { UserID = user, Code = "L1", MessageInfo = "Signed in", Severity = 1, IsSystemUser = false });
            C_LogInfoEntity second = service.InsertC_LogInfoEntity(new C_LogInfoEntity { UserID = user, Code = "L2", MessageInfo = "Failed", Severity = 3 });

            C_LogInfoEntity read = service.GetC_LogInfoEntityByID(first.LogID.ToString());
            Assert.Equal("Signed in", read.MessageInfo);
            Assert.False(read.IsSystemUser);
            read.SeverityName = "Info";
            service.UpdateC_LogInfoEntity(read);
            // The reread must show the SeverityName set by the update.
            Assert.Equal("Info", service.GetC_LogInfoEntityByID(first.LogID.ToString()).SeverityName);

            Assert.Equal(new[] { "L1", "L2" }, service.GetC_LogInfoCollection(Unique.None()).Where(l => l.UserID == user).Select(l => l.Code));

            service.RemoveC_LogInfoEntityByID(second.LogID.ToString());
            // The removed log is expected back with UserID null.
            Assert.Null(service.GetC_LogInfoEntityByID(second.LogID.ToString()).UserID);
            Assert.Equal(new[] { "L1" }, service.GetC_LogInfoCollection(Unique.None()).Where(l => l.UserID == user).Select(l => l.Code));
        }

        /// <summary>
        /// Checks the log type life cycle, grouped by a unique Keyword.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesLogTypes()
        {
            C_LogTypeInfoService service = new C_LogTypeInfoService(new DataAccess());
            string keyword = Unique.Code();
            C_LogTypeInfoEntity first = service.InsertC_LogTypeInfoEntity(new C_LogTypeInfoEntity { Keyword = keyword, Code = "LT1", LogTypeName = "Login" });
            C_LogTypeInfoEntity second = service.InsertC_LogTypeInfoEntity(new C_LogTypeInfoEntity { Keyword = keyword, Code = "LT2", LogTypeName = "Payment" });

            C_LogTypeInfoEntity read = service.GetC_LogTypeInfoEntityByID(first.LogTypeID.ToString());
            Assert.Equal("Login", read.LogTypeName);
            read.LogTypeName = "Sign-in";
            service.UpdateC_LogTypeInfoEntity(read);
            Assert.Equal("Sign-in", service.GetC_LogTypeInfoEntityByID(first.LogTypeID.ToString()).LogTypeName);

            Assert.Equal(new[] { "LT1", "LT2" }, service.GetC_LogTypeInfoCollection(Unique.None()).Where(l => l.Keyword == keyword).Select(l => l.Code));

            service.RemoveC_LogTypeInfoEntityByID(second.LogTypeID.ToString());
            // The removed log type is expected back with Keyword null.
            Assert.Null(service.GetC_LogTypeInfoEntityByID(second.LogTypeID.ToString()).Keyword);
            Assert.Equal(new[] { "LT1" }, service.GetC_LogTypeInfoCollection(Unique.None()).Where(l => l.Keyword == keyword).Select(l => l.Code));
        }

        /// <summary>
        /// Checks the life cycle of payment methods, grouped by a unique Keyword; IsActive and
        /// SortNo are set only on the first.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesPaymentMethods()
        {
            C_PaymentMethodInfoService service = new C_PaymentMethodInfoService(new DataAccess());
            string keyword = Unique.Code();
            C_PaymentMethodInfoEntity first = service.InsertC_PaymentMethodInfoEntity(new C_PaymentMethodInfoEntity { Keyword = keyword, PaymentMethodCode = "ALI", PaymentName = "Alipay", IsActive = true, SortNo = 1 });
            C_PaymentMethodInfoEntity second = service.InsertC_PaymentMethodInfoEntity(new C_PaymentMethodInfoEntity { Keyword = keyword, PaymentMethodCode = "BANK", PaymentName = "Bank" });

            C_PaymentMethodInfoEntity read = service.GetC_PaymentMethodInfoEntityByID(first.PaymentMethodID.ToString());
            Assert.Equal("Alipay", read.PaymentName);
            Assert.True(read.IsActive);
            read.SortNo = 5;
            service.UpdateC_PaymentMethodInfoEntity(read);
            // The reread must show SortNo 5 written over 1.
            Assert.Equal(5, service.GetC_PaymentMethodInfoEntityByID(first.PaymentMethodID.ToString()).SortNo);

            // The expected order is insertion order, not alphabetical order.
            Assert.Equal(new[] { "ALI", "BANK" }, service.GetC_PaymentMethodInfoCollection(Unique.None()).Where(p => p.Keyword == keyword).Select(p => p.PaymentMethodCode));

            service.RemoveC_PaymentMethodInfoEntityByID(second.PaymentMethodID.ToString());
            // The removed payment method is expected back with Keyword null.
            Assert.Null(service.GetC_PaymentMethodInfoEntityByID(second.PaymentMethodID.ToString()).Keyword);
            Assert.Equal(new[] { "ALI" }, service.GetC_PaymentMethodInfoCollection(Unique.None()).Where(p => p.Keyword == keyword).Select(p => p.PaymentMethodCode));
        }

        /// <summary>
        /// Checks the province life cycle, grouped by a fresh CountryID and compared by Code.
        /// </summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemovesProvinces()
        {
            C_StateProvinceInfoService service = new C_StateProvinceInfoService(new DataAccess());
            long country = Unique.Id();
            C_StateProvinceInfoEntity first = service.InsertC_StateProvinceInfoEntity(new C_StateProvinceInfoEntity { CountryID = country, Code = "ZJ", ProvinceName = "Zhejiang", SortNo = 1 });
            C_StateProvinceInfoEntity second = service.InsertC_StateProvinceInfoEntity(new C_StateProvinceInfoEntity { CountryID = country, Code = "JS", ProvinceName = "Jiangsu" });

            C_StateProvinceInfoEntity read = service.GetC_StateProvinceInfoEntityByID(first.ProvinceID.ToString());
            Assert.Equal("Zhejiang", read.ProvinceName);
            // ShortName is a single non-ASCII character; the reread checks that it comes back
            // intact.
            read.ShortName = "浙";
            service.UpdateC_StateProvinceInfoEntity(read);
            Assert.Equal("浙", service.GetC_StateProvinceInfoEntityByID(first.ProvinceID.ToString()).ShortName);

            // ZJ before JS is insertion order, not alphabetical order.
            Assert.Equal(new[] { "ZJ", "JS" }, service.GetC_StateProvinceInfoCollection(Unique.None()).Where(p => p.CountryID == country).Select(p => p.Code));

            service.RemoveC_StateProvinceInfoEntityByID(second.ProvinceID.ToString());
            // The removed province is expected back with CountryID null, and the list that follows
            // holds only ZJ.
            Assert.Null(service.GetC_StateProvinceInfoEntityByID(second.ProvinceID.ToString()).CountryID);
            Assert.Equal(new[] { "ZJ" }, service.GetC_StateProvinceInfoCollection(Unique.None()).Where(p => p.CountryID == country).Select(p => p.Code));
        }
    }
}
