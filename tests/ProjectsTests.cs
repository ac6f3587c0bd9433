/*
 * Integration tests that drive each project-related service through a DataAccess. Each service is
 * exercised the same way: insert two rows under a shared parent key, read one back, update it,
 * list by that key and with an empty filter, then remove the second row and list again. Parent
 * keys come from Unique, so the exact-sequence assertions only see rows the test itself wrote.
 * Further tests pin down how a service picks its query: by which key sits in the args dictionary,
 * by the Remark value on an update, or by OrderNo on a fetch.
 */
namespace BelriFen.Obrenix.Tests.Projects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    /// <summary>
    /// Covers the insert, fetch, update, list and remove cycle for project change records.
    /// </summary>
    public class ProjectChangeInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            // The service is built over a fresh DataAccess; every other test does the same, so
            // nothing is carried between tests through this object.
            D_ProjectChangeInfoService service = new D_ProjectChangeInfoService(new DataAccess());
            // Both rows share this ProjectID. The exact-sequence check on the filtered listing
            // holds only if no other row in the store carries it, so the value must not repeat
            // across runs.
            long project = Unique.Id();
            D_ProjectChangeInfoEntity first = service.InsertD_ProjectChangeInfoEntity(new D_ProjectChangeInfoEntity { ProjectID = project, ChangeCode = "C1", ChangeType = "Area", RemainTime = new DateTime(2026, 5, 1) });
            // The second row leaves ChangeType and RemainTime unset. It exists so the filtered
            // listing has two rows and removal can be checked against a row that stays.
            D_ProjectChangeInfoEntity second = service.InsertD_ProjectChangeInfoEntity(new D_ProjectChangeInfoEntity { ProjectID = project, ChangeCode = "C2" });
            // The insert hands back an entity with ChangeID filled in; every later fetch, update
            // and remove keys on that value, turned into a string.
            Assert.NotNull(first.ChangeID);

            D_ProjectChangeInfoEntity read = service.GetD_ProjectChangeInfoEntityByID(first.ChangeID.ToString());
            Assert.Equal("Area", read.ChangeType);
            // Comparing against the same DateTime value checks that the stored RemainTime survives
            // the round trip unchanged.
            Assert.Equal(new DateTime(2026, 5, 1), read.RemainTime);

            read.ChangeDesc = "bigger room";
            // The update is given the entity just read, so every other field keeps its fetched
            // value and only ChangeDesc differs.
            service.UpdateD_ProjectChangeInfoEntity(read);
            Assert.Equal("bigger room", service.GetD_ProjectChangeInfoEntityByID(first.ChangeID.ToString()).ChangeDesc);

            // Assert.Equal on two sequences compares element by element, so the listing must
            // return C1 before C2, in the order the rows were inserted.
            Assert.Equal(new[] { "C1", "C2" }, service.GetD_ProjectChangeInfoCollection(Unique.Args("ProjectID", project)).Select(c => c.ChangeCode));
            // An empty args dictionary expects the unfiltered listing. Contains is used instead of
            // Equal because rows from other tests share the same store.
            Assert.Contains(service.GetD_ProjectChangeInfoCollection(new Dictionary<string, object>()), c => c.ChangeID == second.ChangeID);

            service.RemoveD_ProjectChangeInfoEntityByID(second.ChangeID.ToString());
            // Fetching a removed ID is expected to return an entity, not null, whose ProjectID is
            // null. A null result would throw NullReferenceException here instead of failing the
            // assertion.
            Assert.Null(service.GetD_ProjectChangeInfoEntityByID(second.ChangeID.ToString()).ProjectID);
            // After removal, the same ProjectID filter yields only the first ChangeID.
            Assert.Equal(new[] { first.ChangeID }, service.GetD_ProjectChangeInfoCollection(Unique.Args("ProjectID", project)).Select(c => c.ChangeID));
        }
    }

    /// <summary>
    /// Covers the same cycle for project comments and also checks the values the insert fills in by
    /// itself.
    /// </summary>
    public class ProjectCommentTests
    {
        /// <summary>The insert runs InsertD_ProjectCommentEntityForComment, which returns the new row.</summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ProjectCommentService service = new D_ProjectCommentService(new DataAccess());
            long works = Unique.Id();
            // The first comment leaves CommentCode, PraiseNum, IsShow, IsDeleted and CreateTime
            // unset, so the read below shows what the insert supplies.
            D_ProjectCommentEntity first = service.InsertD_ProjectCommentEntity(new D_ProjectCommentEntity { WorksID = works, Content = "Nice", CreatorID = 7, CreatorType = 1 });
            // The reply points its ParentID at the first comment and brings its own CommentCode,
            // which the insert is expected to keep.
            D_ProjectCommentEntity second = service.InsertD_ProjectCommentEntity(new D_ProjectCommentEntity { WorksID = works, Content = "Reply", ParentID = first.CommentID, CommentCode = "MINE" });
            Assert.NotNull(first.CommentID);
            // Two inserts must yield distinct keys, because the parent filter and the removal
            // below rely on telling the two rows apart.
            Assert.NotEqual(first.CommentID, second.CommentID);

            D_ProjectCommentEntity read = service.GetD_ProjectCommentEntityByID(first.CommentID.ToString());
            Assert.Equal("Nice", read.Content);
            // The generated code is "PL" followed by the ID padded to ten digits: an ID of 42
            // gives "PL0000000042".
            Assert.Equal("PL" + first.CommentID.Value.ToString("D10"), read.CommentCode);
            // With nothing given, a new comment is expected to start at zero praises, shown and
            // not deleted, with a creation time stamped.
            Assert.Equal(0L, read.PraiseNum);
            Assert.True(read.IsShow);
            Assert.False(read.IsDeleted);
            Assert.NotNull(read.CreateTime);
            // The reply's own read confirms that an explicit CommentCode is stored as given rather
            // than generated.
            Assert.Equal("MINE", service.GetD_ProjectCommentEntityByID(second.CommentID.ToString()).CommentCode);

            read.PraiseNum = 3;
            // Only PraiseNum was changed on the fetched entity before this update.
            service.UpdateD_ProjectCommentEntity(read);
            Assert.Equal(3L, service.GetD_ProjectCommentEntityByID(first.CommentID.ToString()).PraiseNum);

            // Filtering by WorksID returns both comments in insert order.
            Assert.Equal(new[] { first.CommentID, second.CommentID }, service.GetD_ProjectCommentCollection(Unique.Args("WorksID", works)).Select(c => c.CommentID));
            // The ParentID filter returns only the reply, the one row whose ParentID is the first
            // comment's ID.
            Assert.Equal(new[] { second.CommentID }, service.GetD_ProjectCommentCollection(Unique.Args("ParentID", first.CommentID)).Select(c => c.CommentID));

            service.RemoveD_ProjectCommentEntityByID(second.CommentID.ToString());
            // A removed comment reads back as an entity with a null WorksID, the same pattern as
            // the other services.
            Assert.Null(service.GetD_ProjectCommentEntityByID(second.CommentID.ToString()).WorksID);
            Assert.Equal(new[] { first.CommentID }, service.GetD_ProjectCommentCollection(Unique.Args("WorksID", works)).Select(c => c.CommentID));
        }
    }

    /// <summary>
    /// Covers the cycle for comment history rows attached to one comment key.
    /// </summary>
    public class ProjectCommentHistoryTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ProjectCommentHistoryService service = new D_ProjectCommentHistoryService(new DataAccess());
            long comment = Unique.Id();
            // Only the first row carries a HistoryCode. The two rows differ in CustomerID and
            // SupportType so the listing can be told apart by CustomerID.
            D_ProjectCommentHistoryEntity first = service.InsertD_ProjectCommentHistoryEntity(new D_ProjectCommentHistoryEntity { CommentID = comment, CustomerID = 5, SupportType = 1, HistoryCode = "H1" });
            D_ProjectCommentHistoryEntity second = service.InsertD_ProjectCommentHistoryEntity(new D_ProjectCommentHistoryEntity { CommentID = comment, CustomerID = 6, SupportType = 2 });

            D_ProjectCommentHistoryEntity read = service.GetD_ProjectCommentHistoryEntityByID(first.HistoryID.ToString());
            Assert.Equal(5L, read.CustomerID);
            Assert.Equal("H1", read.HistoryCode);

            // After this change both rows have SupportType 2, so the listing below is checked by
            // CustomerID instead.
            read.SupportType = 2;
            service.UpdateD_ProjectCommentHistoryEntity(read);
            Assert.Equal(2L, service.GetD_ProjectCommentHistoryEntityByID(first.HistoryID.ToString()).SupportType);

            // The expected array is long? because Assert.Equal needs both sequences to share an
            // element type with CustomerID. Customers 5 then 6 come back in insert order.
            Assert.Equal(new long?[] { 5, 6 }, service.GetD_ProjectCommentHistoryCollection(Unique.Args("CommentID", comment)).Select(h => h.CustomerID));
            Assert.Contains(service.GetD_ProjectCommentHistoryCollection(new Dictionary<string, object>()), h => h.HistoryID == first.HistoryID);

            // Removing the second row leaves only the first HistoryID under this comment key.
            service.RemoveD_ProjectCommentHistoryEntityByID(second.HistoryID.ToString());
            Assert.Null(service.GetD_ProjectCommentHistoryEntityByID(second.HistoryID.ToString()).CommentID);
            Assert.Equal(new[] { first.HistoryID }, service.GetD_ProjectCommentHistoryCollection(Unique.Args("CommentID", comment)).Select(h => h.HistoryID));
        }
    }

    /// <summary>
    /// Covers the cycle for delivery records of one project.
    /// </summary>
    public class ProjectDeliverInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ProjectDeliverInfoService service = new D_ProjectDeliverInfoService(new DataAccess());
            long project = Unique.Id();
            // Only the first delivery carries express data; the second holds just its code, enough
            // to appear in the listing.
            D_ProjectDeliverInfoEntity first = service.InsertD_ProjectDeliverInfoEntity(new D_ProjectDeliverInfoEntity { ProjectID = project, DeliverCode = "D1", ExpressID = 3, ExpressNo = "SF100" });
            D_ProjectDeliverInfoEntity second = service.InsertD_ProjectDeliverInfoEntity(new D_ProjectDeliverInfoEntity { ProjectID = project, DeliverCode = "D2" });

            D_ProjectDeliverInfoEntity read = service.GetD_ProjectDeliverInfoEntityByID(first.DeliverID.ToString());
            Assert.Equal("SF100", read.ExpressNo);
            Assert.Equal(3L, read.ExpressID);

            read.ExpressNo = "SF200";
            // Only ExpressNo changed on the fetched entity, so the read back checks that a single
            // string column is written.
            service.UpdateD_ProjectDeliverInfoEntity(read);
            Assert.Equal("SF200", service.GetD_ProjectDeliverInfoEntityByID(first.DeliverID.ToString()).ExpressNo);

            // Delivery codes come back in insert order for this project.
            Assert.Equal(new[] { "D1", "D2" }, service.GetD_ProjectDeliverInfoCollection(Unique.Args("ProjectID", project)).Select(d => d.DeliverCode));
            Assert.Contains(service.GetD_ProjectDeliverInfoCollection(new Dictionary<string, object>()), d => d.DeliverID == second.DeliverID);

            service.RemoveD_ProjectDeliverInfoEntityByID(second.DeliverID.ToString());
            Assert.Null(service.GetD_ProjectDeliverInfoEntityByID(second.DeliverID.ToString()).ProjectID);
            // After removal only D1 is left under this project.
            Assert.Equal(new[] { "D1" }, service.GetD_ProjectDeliverInfoCollection(Unique.Args("ProjectID", project)).Select(d => d.DeliverCode));
        }
    }

    /// <summary>
    /// Covers the cycle for project evaluations, including two fields changed in a single update.
    /// </summary>
    public class ProjectEvaluationTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ProjectEvaluationService service = new D_ProjectEvaluationService(new DataAccess());
            long project = Unique.Id();
            // The first evaluation sets IsShow and IsDeleted explicitly; the second gives only a
            // star value.
            D_ProjectEvaluationEntity first = service.InsertD_ProjectEvaluationEntity(new D_ProjectEvaluationEntity { ProjectID = project, Star = 4, EvaluationDesc = "Good", IsShow = true, IsDeleted = false });
            D_ProjectEvaluationEntity second = service.InsertD_ProjectEvaluationEntity(new D_ProjectEvaluationEntity { ProjectID = project, Star = 2 });

            D_ProjectEvaluationEntity read = service.GetD_ProjectEvaluationEntityByID(first.EvaluationID.ToString());
            Assert.Equal(4, read.Star);
            Assert.True(read.IsShow);
            Assert.False(read.IsDeleted);

            read.Star = 5;
            read.IsShow = false;
            // Star and IsShow were both changed before this one update, and both must persist.
            service.UpdateD_ProjectEvaluationEntity(read);
            D_ProjectEvaluationEntity changed = service.GetD_ProjectEvaluationEntityByID(first.EvaluationID.ToString());
            Assert.Equal(5, changed.Star);
            Assert.False(changed.IsShow);

            // The stars read 5 then 2. The first value is the updated one, so the listing reflects
            // the stored row after the update.
            Assert.Equal(new int?[] { 5, 2 }, service.GetD_ProjectEvaluationCollection(Unique.Args("ProjectID", project)).Select(e => e.Star));
            Assert.Contains(service.GetD_ProjectEvaluationCollection(new Dictionary<string, object>()), e => e.EvaluationID == second.EvaluationID);

            service.RemoveD_ProjectEvaluationEntityByID(second.EvaluationID.ToString());
            Assert.Null(service.GetD_ProjectEvaluationEntityByID(second.EvaluationID.ToString()).ProjectID);
            Assert.Equal(new[] { first.EvaluationID }, service.GetD_ProjectEvaluationCollection(Unique.Args("ProjectID", project)).Select(e => e.EvaluationID));
        }
    }

    /// <summary>
    /// Covers the catalog cycle, plus a per-catalog image count for one works.
    /// </summary>
    public class ProjectImageCatalogTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ProjectImageCatalogService service = new D_ProjectImageCatalogService(new DataAccess());
            long parent = Unique.Id();
            // The first catalog is shown and sorted first; the second leaves IsShow unset.
            D_ProjectImageCatalogEntity first = service.InsertD_ProjectImageCatalogEntity(new D_ProjectImageCatalogEntity { ParentID = parent, CatalogName = "Living room", SortNo = 1, IsShow = true });
            D_ProjectImageCatalogEntity second = service.InsertD_ProjectImageCatalogEntity(new D_ProjectImageCatalogEntity { ParentID = parent, CatalogName = "Kitchen", SortNo = 2 });

            D_ProjectImageCatalogEntity read = service.GetD_ProjectImageCatalogEntityByID(first.CatalogID.ToString());
            Assert.Equal("Living room", read.CatalogName);
            Assert.True(read.IsShow);

            read.CatalogName = "Lounge";
            service.UpdateD_ProjectImageCatalogEntity(read);
            Assert.Equal("Lounge", service.GetD_ProjectImageCatalogEntityByID(first.CatalogID.ToString()).CatalogName);

            // The listing by ParentID already shows the renamed first catalog.
            Assert.Equal(new[] { "Lounge", "Kitchen" }, service.GetD_ProjectImageCatalogCollection(Unique.Args("ParentID", parent)).Select(c => c.CatalogName));
            Assert.Contains(service.GetD_ProjectImageCatalogCollection(new Dictionary<string, object>()), c => c.CatalogID == second.CatalogID);

            service.RemoveD_ProjectImageCatalogEntityByID(second.CatalogID.ToString());
            Assert.Null(service.GetD_ProjectImageCatalogEntityByID(second.CatalogID.ToString()).ParentID);
            Assert.Equal(new[] { "Lounge" }, service.GetD_ProjectImageCatalogCollection(Unique.Args("ParentID", parent)).Select(c => c.CatalogName));
        }

        /// <summary>Args with "WorksID" run GetD_ProjectImageCatalogCountByWorksID: the catalogs of that works' images, counted.</summary>
        [Fact]
        public void CountsTheImagesOfAWorksPerCatalog()
        {
            // Both services share one DataAccess, so catalogs and details are written through the
            // same object the count query reads through.
            DataAccess dac = new DataAccess();
            D_ProjectImageCatalogService service = new D_ProjectImageCatalogService(dac);
            D_WorksDetaiInfoService details = new D_WorksDetaiInfoService(dac);
            // Only works is counted. other owns a detail pointing at the Empty catalog, so that
            // catalog has an image, but not one belonging to this works.
            long works = Unique.Id(), other = Unique.Id();
            // These catalogs have no ParentID; SortNo runs 1 to 3 in insert order.
            D_ProjectImageCatalogEntity hall = service.InsertD_ProjectImageCatalogEntity(new D_ProjectImageCatalogEntity { CatalogName = "Hall", SortNo = 1 });
            D_ProjectImageCatalogEntity bath = service.InsertD_ProjectImageCatalogEntity(new D_ProjectImageCatalogEntity { CatalogName = "Bath", SortNo = 2 });
            D_ProjectImageCatalogEntity empty = service.InsertD_ProjectImageCatalogEntity(new D_ProjectImageCatalogEntity { CatalogName = "Empty", SortNo = 3 });
            // Two details give Hall two images for this works, and the next detail gives Bath one.
            details.InsertD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { WorksID = works, CatalogID = hall.CatalogID });
            details.InsertD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { WorksID = works, CatalogID = hall.CatalogID });
            details.InsertD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { WorksID = works, CatalogID = bath.CatalogID });
            details.InsertD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { WorksID = other, CatalogID = empty.CatalogID });

            // Only catalogs holding at least one image of this works come back: Hall with 2, Bath
            // with 1. Empty is absent because its only detail belongs to other.
            List<D_ProjectImageCatalogEntity> counted = service.GetD_ProjectImageCatalogCollection(Unique.Args("WorksID", works));
            Assert.Equal(new[] { "Hall", "Bath" }, counted.Select(c => c.CatalogName));
            Assert.Equal(new long?[] { 2, 1 }, counted.Select(c => c.ImageCount));
        }
    }

    /// <summary>
    /// Covers the cycle for image checks, listed by order and by image.
    /// </summary>
    public class ProjectImageCheckTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ProjectImageCheckService service = new D_ProjectImageCheckService(new DataAccess());
            // The image key belongs only to the first check, while the order key is shared by
            // both.
            long image = Unique.Id(), order = Unique.Id();
            D_ProjectImageCheckEntity first = service.InsertD_ProjectImageCheckEntity(new D_ProjectImageCheckEntity { ImageID = image, OrderID = order, CheckStatus = 1, CheckDesc = "Looks fine" });
            // The second check gets its own fresh ImageID, so the ImageID filter separates it
            // while the OrderID filter still catches both.
            D_ProjectImageCheckEntity second = service.InsertD_ProjectImageCheckEntity(new D_ProjectImageCheckEntity { ImageID = Unique.Id(), OrderID = order, CheckStatus = 0 });

            D_ProjectImageCheckEntity read = service.GetD_ProjectImageCheckEntityByID(first.CheckID.ToString());
            Assert.Equal("Looks fine", read.CheckDesc);
            Assert.Equal(order, read.OrderID);

            read.CheckStatus = 2;
            service.UpdateD_ProjectImageCheckEntity(read);
            // CheckStatus moved from 1 to 2 through the full update.
            Assert.Equal(2L, service.GetD_ProjectImageCheckEntityByID(first.CheckID.ToString()).CheckStatus);

            Assert.Equal(new[] { first.CheckID, second.CheckID }, service.GetD_ProjectImageCheckCollection(Unique.Args("OrderID", order)).Select(c => c.CheckID));
            Assert.Equal(new[] { first.CheckID }, service.GetD_ProjectImageCheckCollection(Unique.Args("ImageID", image)).Select(c => c.CheckID));

            // After removal only the first check is left under the order.
            service.RemoveD_ProjectImageCheckEntityByID(second.CheckID.ToString());
            Assert.Null(service.GetD_ProjectImageCheckEntityByID(second.CheckID.ToString()).ImageID);
            Assert.Equal(new[] { first.CheckID }, service.GetD_ProjectImageCheckCollection(Unique.Args("OrderID", order)).Select(c => c.CheckID));
        }
    }

    /// <summary>
    /// Covers image info: the generated code, filtering by catalog and order, and the update paths
    /// chosen by Remark.
    /// </summary>
    public class ProjectImageInfoTests
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so every test here gets
        /// its own service and DataAccess through this field.
        /// </summary>
        private readonly D_ProjectImageInfoService service = new D_ProjectImageInfoService(new DataAccess());

        /// <summary>
        /// Inserts an image whose text fields derive from name: "front" gives ImageUrl
        /// "/img/front.jpg" and SourceFile "/src/front.psd". Remark is left null, and the inserted
        /// entity is returned for its ImageID and ImageCode.
        /// </summary>
        private D_ProjectImageInfoEntity Add(long order, long catalog, string name)
        {
            return service.InsertD_ProjectImageInfoEntity(new D_ProjectImageInfoEntity
            {
                OrderID = order, CatalogID = catalog, ImageName = name, ImageDesc = name + " desc", ImageUrl = "/img/" + name + ".jpg",
                SourceFile = "/src/" + name + ".psd", SourceFileType = 1, IsIncludeProduct = false, FileSize = 1.5, SortNo = 1,
            });
        }

        /// <summary>The insert runs InsertD_ProjectImageInfoEntityForCode, which makes the ImageCode; any other Remark updates everything.</summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            long order = Unique.Id();
            D_ProjectImageInfoEntity first = Add(order, 1, "front");
            D_ProjectImageInfoEntity second = Add(order, 1, "back");
            // The code is "TP" followed by the ID padded to ten digits, so ID 7 gives
            // "TP0000000007". It is checked on the returned entity, so the insert must fill it in
            // on what it hands back.
            Assert.Equal("TP" + first.ImageID.Value.ToString("D10"), first.ImageCode);

            D_ProjectImageInfoEntity read = service.GetD_ProjectImageInfoEntityByID(first.ImageID.ToString());
            Assert.Equal("front", read.ImageName);
            Assert.Equal(first.ImageCode, read.ImageCode);
            Assert.Equal(1.5, read.FileSize);
            Assert.NotNull(read.CreateTime);

            read.ImageName = "facade";
            // Remark is set together with ImageName to show that this path also stores Remark. The
            // special values tested below leave Remark unstored.
            read.Remark = "new look";
            service.UpdateD_ProjectImageInfoEntity(read);
            D_ProjectImageInfoEntity changed = service.GetD_ProjectImageInfoEntityByID(first.ImageID.ToString());
            Assert.Equal("facade", changed.ImageName);
            Assert.Equal("new look", changed.Remark);

            // Both images of this order come back in insert order.
            Assert.Equal(new[] { first.ImageID, second.ImageID }, service.GetD_ProjectImageInfoCollection(Unique.Args("OrderID", order)).Select(i => i.ImageID));
            Assert.Contains(service.GetD_ProjectImageInfoCollection(new Dictionary<string, object>()), i => i.ImageID == second.ImageID);

            service.RemoveD_ProjectImageInfoEntityByID(second.ImageID.ToString());
            Assert.Null(service.GetD_ProjectImageInfoEntityByID(second.ImageID.ToString()).OrderID);
            Assert.Equal(new[] { first.ImageID }, service.GetD_ProjectImageInfoCollection(Unique.Args("OrderID", order)).Select(i => i.ImageID));
        }

        /// <summary>Args with "CatalogID" run GetD_ProjectImageInfoCollectionByOrderID.</summary>
        [Fact]
        public void ListsTheImagesOfACatalog()
        {
            // Three images are inserted: a is in this order and catalog, b is in this order under
            // another catalog, and c is in another order under this catalog.
            long order = Unique.Id(), catalog = Unique.Id();
            D_ProjectImageInfoEntity inCatalog = Add(order, catalog, "a");
            Add(order, Unique.Id(), "b");
            D_ProjectImageInfoEntity otherOrder = Add(Unique.Id(), catalog, "c");

            // CatalogID alone returns a and c across orders, but not b.
            Assert.Equal(new[] { inCatalog.ImageID, otherOrder.ImageID }, service.GetD_ProjectImageInfoCollection(Unique.Args("CatalogID", catalog)).Select(i => i.ImageID));
            Dictionary<string, object> both = new Dictionary<string, object> { { "CatalogID", catalog }, { "OrderID", order } };
            // With both keys only a matches: c drops out by order and b by catalog.
            Assert.Equal(new[] { inCatalog.ImageID }, service.GetD_ProjectImageInfoCollection(both).Select(i => i.ImageID));
        }

        /// <summary>Remark "src" runs UpdateD_ProjectImageInfoSrcById: only the source changes, Remark is not stored.</summary>
        [Fact]
        public void ChangesOnlyTheSourceWhenRemarkIsSrc()
        {
            D_ProjectImageInfoEntity image = Add(Unique.Id(), 1, "plan");
            // The update entity carries only ImageID, Remark and the source fields, and everything
            // else is null. The read below shows ImageName keeps "plan", so these nulls were not
            // written.
            service.UpdateD_ProjectImageInfoEntity(new D_ProjectImageInfoEntity { ImageID = image.ImageID, Remark = "src", ImageUrl = "/img/plan2.jpg", SourceFile = "/src/plan2.dwg", SourceFileType = 2 });

            D_ProjectImageInfoEntity read = service.GetD_ProjectImageInfoEntityByID(image.ImageID.ToString());
            Assert.Equal("/img/plan2.jpg", read.ImageUrl);
            Assert.Equal("/src/plan2.dwg", read.SourceFile);
            Assert.Equal(2L, read.SourceFileType);
            Assert.Equal("plan", read.ImageName);
            Assert.Null(read.Remark);
            // This path is expected to stamp UpdateTime.
            Assert.NotNull(read.UpdateTime);
        }

        /// <summary>Remark "Ins" runs UpdateD_ProjectImageInfoInsById: only IsIncludeProduct changes.</summary>
        [Fact]
        public void ChangesOnlyTheProductFlagWhenRemarkIsIns()
        {
            D_ProjectImageInfoEntity image = Add(Unique.Id(), 1, "sofa");
            // Only IsIncludeProduct is given, flipping it from the false set by Add.
            service.UpdateD_ProjectImageInfoEntity(new D_ProjectImageInfoEntity { ImageID = image.ImageID, Remark = "Ins", IsIncludeProduct = true });

            D_ProjectImageInfoEntity read = service.GetD_ProjectImageInfoEntityByID(image.ImageID.ToString());
            Assert.True(read.IsIncludeProduct);
            // The ImageUrl from Add is unchanged, showing that no other column was written.
            Assert.Equal("/img/sofa.jpg", read.ImageUrl);
            Assert.Null(read.Remark);
        }

        /// <summary>Remark "desc" runs UpdateD_ProjectImageInfoEntityById: only name and description change.</summary>
        [Fact]
        public void ChangesOnlyTheDescriptionWhenRemarkIsDesc()
        {
            D_ProjectImageInfoEntity image = Add(Unique.Id(), 1, "desk");
            // ImageName is null in this update entity, yet the read below expects "desk", so a
            // null name here must not overwrite the stored one.
            service.UpdateD_ProjectImageInfoEntity(new D_ProjectImageInfoEntity { ImageID = image.ImageID, Remark = "desc", ImageDesc = "An oak desk" });

            D_ProjectImageInfoEntity read = service.GetD_ProjectImageInfoEntityByID(image.ImageID.ToString());
            Assert.Equal("An oak desk", read.ImageDesc);
            Assert.Equal("desk", read.ImageName);
            Assert.Equal("/img/desk.jpg", read.ImageUrl);
            // ImageCode stays as generated at insert.
            Assert.Equal(image.ImageCode, read.ImageCode);
            Assert.Null(read.Remark);
        }
    }

    /// <summary>
    /// Covers the cycle for image opinions, plus listing by order alone or by order and image
    /// together.
    /// </summary>
    public class ProjectImageOpinionTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            D_ProjectImageOpinionService service = new D_ProjectImageOpinionService(new DataAccess());
            long image = Unique.Id();
            // The second opinion has a title but no content.
            D_ProjectImageOpinionEntity first = service.InsertD_ProjectImageOpinionEntity(new D_ProjectImageOpinionEntity { ImageID = image, OpinionTitle = "Light", OpinionContent = "Too dark" });
            D_ProjectImageOpinionEntity second = service.InsertD_ProjectImageOpinionEntity(new D_ProjectImageOpinionEntity { ImageID = image, OpinionTitle = "Colour" });

            D_ProjectImageOpinionEntity read = service.GetD_ProjectImageOpinionEntityByID(first.OpinionID.ToString());
            Assert.Equal("Too dark", read.OpinionContent);

            read.OpinionContent = "Brighter please";
            service.UpdateD_ProjectImageOpinionEntity(read);
            Assert.Equal("Brighter please", service.GetD_ProjectImageOpinionEntityByID(first.OpinionID.ToString()).OpinionContent);

            // Titles come back in insert order for this image.
            Assert.Equal(new[] { "Light", "Colour" }, service.GetD_ProjectImageOpinionCollection(Unique.Args("ImageID", image)).Select(o => o.OpinionTitle));
            Assert.Contains(service.GetD_ProjectImageOpinionCollection(new Dictionary<string, object>()), o => o.OpinionID == second.OpinionID);

            service.RemoveD_ProjectImageOpinionEntityByID(second.OpinionID.ToString());
            Assert.Null(service.GetD_ProjectImageOpinionEntityByID(second.OpinionID.ToString()).ImageID);
            Assert.Equal(new[] { "Light" }, service.GetD_ProjectImageOpinionCollection(Unique.Args("ImageID", image)).Select(o => o.OpinionTitle));
        }

        /// <summary>Args with "OrderID" run GetD_ProjectImageOpinionByOrderID.</summary>
        [Fact]
        public void ListsTheOpinionsOfAnOrder()
        {
            // A separate service is used here, so nothing from the first test in this class is
            // involved.
            D_ProjectImageOpinionService service = new D_ProjectImageOpinionService(new DataAccess());
            long order = Unique.Id(), image = Unique.Id();
            // The first opinion matches both this order and this image.
            D_ProjectImageOpinionEntity first = service.InsertD_ProjectImageOpinionEntity(new D_ProjectImageOpinionEntity { OrderID = order, ImageID = image });
            D_ProjectImageOpinionEntity second = service.InsertD_ProjectImageOpinionEntity(new D_ProjectImageOpinionEntity { OrderID = order, ImageID = Unique.Id() });
            // The third row shares the image but belongs to another order. The both-keys query
            // must exclude it, so it is not kept in a variable.
            service.InsertD_ProjectImageOpinionEntity(new D_ProjectImageOpinionEntity { OrderID = Unique.Id(), ImageID = image });

            // OrderID alone returns the first two opinions in insert order.
            Assert.Equal(new[] { first.OpinionID, second.OpinionID }, service.GetD_ProjectImageOpinionCollection(Unique.Args("OrderID", order)).Select(o => o.OpinionID));
            Dictionary<string, object> both = new Dictionary<string, object> { { "OrderID", order }, { "ImageID", image } };
            // Adding ImageID narrows the result to the first opinion only.
            Assert.Equal(new[] { first.OpinionID }, service.GetD_ProjectImageOpinionCollection(both).Select(o => o.OpinionID));
        }
    }

    /// <summary>
    /// Covers project info: the full update, the field-by-field update chosen by a non-null Remark,
    /// and fetching by OrderNo.
    /// </summary>
    public class ProjectInfoTests
    {
        /// <summary>
        /// Because xUnit makes a new instance for every test, each test here gets a fresh service.
        /// </summary>
        private readonly D_ProjectInfoService service = new D_ProjectInfoService(new DataAccess());

        /// <summary>A null Remark runs the full UpdateD_ProjectInfoEntity.</summary>
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            long creator = Unique.Id();
            // The first project sets a fractional area and an address; the second gives only a
            // name.
            D_ProjectInfoEntity first = service.InsertD_ProjectInfoEntity(new D_ProjectInfoEntity { CreatorID = creator, ProjectName = "Villa", TotalArea = 120.5, Address = "Lake road 1" });
            D_ProjectInfoEntity second = service.InsertD_ProjectInfoEntity(new D_ProjectInfoEntity { CreatorID = creator, ProjectName = "Shop" });

            D_ProjectInfoEntity read = service.GetD_ProjectInfoEntityByID(first.ProjectID.ToString());
            Assert.Equal("Villa", read.ProjectName);
            Assert.Equal(120.5, read.TotalArea);

            read.ProjectName = "Villa B";
            // On the full update path a null is written as well: Address comes back null. The next
            // test contrasts this with the Remark path.
            read.Address = null;
            service.UpdateD_ProjectInfoEntity(read);
            D_ProjectInfoEntity changed = service.GetD_ProjectInfoEntityByID(first.ProjectID.ToString());
            Assert.Equal("Villa B", changed.ProjectName);
            Assert.Null(changed.Address);

            // Names come back in insert order, the first one already renamed.
            Assert.Equal(new[] { "Villa B", "Shop" }, service.GetD_ProjectInfoCollection(Unique.Args("CreatorID", creator)).Select(p => p.ProjectName));
            Assert.Contains(service.GetD_ProjectInfoCollection(new Dictionary<string, object>()), p => p.ProjectID == second.ProjectID);

            service.RemoveD_ProjectInfoEntityByID(second.ProjectID.ToString());
            // A removed project reads back as an entity with a null CreatorID.
            Assert.Null(service.GetD_ProjectInfoEntityByID(second.ProjectID.ToString()).CreatorID);
            Assert.Equal(new[] { "Villa B" }, service.GetD_ProjectInfoCollection(Unique.Args("CreatorID", creator)).Select(p => p.ProjectName));
        }

        /// <summary>A non-null Remark runs UpdateD_ProjectInfoEntityByField: fields left null keep their values.</summary>
        [Fact]
        public void ChangesOnlyTheGivenFieldsWhenRemarkIsSet()
        {
            // The int literal 80 converts to the double TotalArea, which is why it is compared
            // against 80.0 below.
            D_ProjectInfoEntity project = service.InsertD_ProjectInfoEntity(new D_ProjectInfoEntity { ProjectName = "Loft", Address = "Mill street 4", TotalArea = 80 });
            // The update entity carries only ProjectID, CoverUrl and Remark, so ProjectName,
            // Address and TotalArea are null in it.
            service.UpdateD_ProjectInfoEntity(new D_ProjectInfoEntity { ProjectID = project.ProjectID, CoverUrl = "/cover.jpg", Remark = "cover set" });

            D_ProjectInfoEntity read = service.GetD_ProjectInfoEntityByID(project.ProjectID.ToString());
            Assert.Equal("/cover.jpg", read.CoverUrl);
            // Remark itself is stored on this path, alongside the one field being set.
            Assert.Equal("cover set", read.Remark);
            Assert.Equal("Loft", read.ProjectName);
            Assert.Equal("Mill street 4", read.Address);
            // The untouched fields still hold their insert values, so the nulls in the update
            // entity were skipped.
            Assert.Equal(80.0, read.TotalArea);
        }

        /// <summary>An entity with OrderNo set is fetched by GetD_ProjectInfoEntityByOrderNo.</summary>
        [Fact]
        public void FetchesByOrderNoWhenItIsSet()
        {
            // The OrderNo comes from Unique.Code so that the lookup below matches only this
            // project.
            string orderNo = Unique.Code();
            D_ProjectInfoEntity project = service.InsertD_ProjectInfoEntity(new D_ProjectInfoEntity { ProjectName = "Office", OrderNo = orderNo });
            // A second project with a different code makes sure the lookup matches on OrderNo
            // rather than returning whatever row comes first.
            service.InsertD_ProjectInfoEntity(new D_ProjectInfoEntity { ProjectName = "Other", OrderNo = Unique.Code() });

            // The probe entity carries no ProjectID, only OrderNo, so the match can come from the
            // order number alone.
            D_ProjectInfoEntity read = service.GetD_ProjectInfoEntity(new D_ProjectInfoEntity { OrderNo = orderNo });
            Assert.Equal(project.ProjectID, read.ProjectID);
            Assert.Equal("Office", read.ProjectName);
        }
    }
}
