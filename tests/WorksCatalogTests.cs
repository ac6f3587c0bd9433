/*
 * Runs the works, catalog, detail, browse, collect, deal and price-rule services against one
 * shared database, each through a new DataAccess. Every class checks insert, fetch by an ID
 * string, update, list and remove. Several classes also check special paths that the services
 * select by args keys or by a marker in Remark. Keys such as TreeLevel, parentID, TreeCode,
 * f_worksdetail, WorksIDS, OrderNum and OrderView pick a listing, and Remark values pick an
 * insert, fetch or update path. Paged lists end with an extra entity whose Remark holds the total
 * count, and fresh IDs from Unique keep each test's rows apart.
 */
namespace BelriFen.Obrenix.Tests.Works
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.Common;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    public class BrowseInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesBrowses()
        {
            D_BrowseInfoService service = new D_BrowseInfoService(new DataAccess());
            long works = Unique.Id();
            D_BrowseInfoEntity first = service.InsertD_BrowseInfoEntity(new D_BrowseInfoEntity { BrowseCode = Unique.Code(), WorksID = works, IPAddress = "10.0.0.1", CustomerType = 2 });
            D_BrowseInfoEntity second = service.InsertD_BrowseInfoEntity(new D_BrowseInfoEntity { BrowseCode = Unique.Code(), WorksID = works });
            // BrowseID is expected to be filled on the entity the insert returns.
            Assert.NotNull(first.BrowseID);

            // Fetch by ID takes the ID in its string form.
            D_BrowseInfoEntity read = service.GetD_BrowseInfoEntityByID(first.BrowseID.ToString());
            Assert.Equal("10.0.0.1", read.IPAddress);
            Assert.Equal(2, read.CustomerType);

            read.AreaName = "Pudong";
            service.UpdateD_BrowseInfoEntity(read);
            Assert.Equal("Pudong", service.GetD_BrowseInfoEntityByID(first.BrowseID.ToString()).AreaName);

            // Empty args list every browse; the tables are shared, so only membership is checked.
            List<long?> ids = service.GetD_BrowseInfoCollection(new Dictionary<string, object>()).Select(b => b.BrowseID).ToList();
            Assert.Contains(first.BrowseID, ids);
            Assert.Contains(second.BrowseID, ids);

            service.RemoveD_BrowseInfoEntityByID(second.BrowseID.ToString());
            // A removed ID fetches as an entity with null fields, and the list no longer holds it.
            Assert.Null(service.GetD_BrowseInfoEntityByID(second.BrowseID.ToString()).BrowseCode);
            Assert.DoesNotContain(second.BrowseID, service.GetD_BrowseInfoCollection(new Dictionary<string, object>()).Select(b => b.BrowseID));
        }
    }

    public class CatalogInfoTests
    {
        private readonly D_CatalogInfoService service = new D_CatalogInfoService(new DataAccess());

        /// <summary>
        /// Builds a catalog under parent, or a root when parent is null, with TreeLevel one deeper
        /// than the parent: root 1, child 2, grandchild 3.
        /// </summary>
        private D_CatalogInfoEntity Add(string name, D_CatalogInfoEntity parent)
        {
            return service.InsertD_CatalogInfoEntity(new D_CatalogInfoEntity
            {
                MenuName = name,
                CatalogCode = Unique.Code(),
                ParentID = parent == null ? null : parent.CatalogID,
                TreeLevel = parent == null ? 1 : parent.TreeLevel + 1,
            });
        }

        /// <summary>A root, two children and a grandchild under the first child.</summary>
        private D_CatalogInfoEntity[] Tree()
        {
            // The array order is root, first, second, grandchild; the initializer runs left to
            // right, so second is inserted before the grandchild.
            D_CatalogInfoEntity root = Add("root", null);
            D_CatalogInfoEntity first = Add("first", root);
            return new[] { root, first, Add("second", root), Add("grandchild", first) };
        }

        private static long?[] Ids(IEnumerable<D_CatalogInfoEntity> items)
        {
            return items.Select(c => c.CatalogID).ToArray();
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesCatalogs()
        {
            D_CatalogInfoEntity root = Add("Styles", null);
            D_CatalogInfoEntity child = Add("Modern", root);

            // The insert makes the tree code from the parent's code and the new ID.
            D_CatalogInfoEntity read = service.GetD_CatalogInfoEntityByID(child.CatalogID.ToString());
            Assert.Equal("Modern", read.MenuName);
            // With root ID 5 and child ID 8, the child's tree code is "5.8.".
            Assert.Equal(root.CatalogID + "." + child.CatalogID + ".", read.TreeCode);

            read.MenuName = "Minimal";
            read.IsShow = true;
            service.UpdateD_CatalogInfoEntity(read);
            D_CatalogInfoEntity changed = service.GetD_CatalogInfoEntityByID(child.CatalogID.ToString());
            Assert.Equal("Minimal", changed.MenuName);
            Assert.True(changed.IsShow);

            long?[] ids = Ids(service.GetD_CatalogInfoCollection(new Dictionary<string, object>()));
            Assert.Contains(root.CatalogID, ids);
            Assert.Contains(child.CatalogID, ids);

            // Removing the child leaves the root in place, and the root is still fetched under its
            // ID.
            service.RemoveD_CatalogInfoEntityByID(child.CatalogID.ToString());
            Assert.Null(service.GetD_CatalogInfoEntityByID(child.CatalogID.ToString()).MenuName);
            Assert.Equal(root.CatalogID, service.GetD_CatalogInfoEntityByID(root.CatalogID.ToString()).CatalogID);
        }

        [Fact]
        public void ListsTheChildrenOfAParentAtATreeLevel()
        {
            D_CatalogInfoEntity[] tree = Tree();
            // TreeLevel 2 together with the lowercase key parentID lists the root's two children
            // in insertion order, and not the grandchild at level 3.
            List<D_CatalogInfoEntity> level = service.GetD_CatalogInfoCollection(Unique.Args("TreeLevel", 2L, "parentID", tree[0].CatalogID));
            Assert.Equal(new[] { tree[1].CatalogID, tree[2].CatalogID }, Ids(level));
        }

        [Fact]
        public void ListsTheChildrenOfAParent()
        {
            D_CatalogInfoEntity[] tree = Tree();
            // parentID alone lists direct children only, so first has just the grandchild.
            Assert.Equal(new[] { tree[3].CatalogID }, Ids(service.GetD_CatalogInfoCollection(Unique.Args("parentID", tree[1].CatalogID))));
        }

        [Fact]
        public void ListsASubtreeByTreeCodeAndRemovesItWithItsTop()
        {
            D_CatalogInfoEntity[] tree = Tree();
            // The subtree of first is selected by its tree code, and the listing returns first and
            // every node below it.
            string code = service.GetD_CatalogInfoEntityByID(tree[1].CatalogID.ToString()).TreeCode;
            Assert.Equal(new[] { tree[1].CatalogID, tree[3].CatalogID }, Ids(service.GetD_CatalogInfoCollection(Unique.Args("TreeCode", code))));

            // Removing the top of a subtree also removes the grandchild below it, so the root's
            // subtree keeps only root and second.
            service.RemoveD_CatalogInfoEntity(service.GetD_CatalogInfoEntityByID(tree[1].CatalogID.ToString()));
            string rootCode = service.GetD_CatalogInfoEntityByID(tree[0].CatalogID.ToString()).TreeCode;
            Assert.Equal(new[] { tree[0].CatalogID, tree[2].CatalogID }, Ids(service.GetD_CatalogInfoCollection(Unique.Args("TreeCode", rootCode))));
        }

        [Fact]
        public void FetchesTheParentWhenRemarkAsksForIt()
        {
            D_CatalogInfoEntity[] tree = Tree();
            // With Remark "parent", fetching by CatalogID returns the parent of that catalog
            // instead of the catalog itself.
            D_CatalogInfoEntity parent = service.GetD_CatalogInfoEntity(new D_CatalogInfoEntity { CatalogID = tree[3].CatalogID, Remark = "parent" });
            Assert.Equal(tree[1].CatalogID, parent.CatalogID);
            Assert.Equal("first", parent.MenuName);

            // A root has no parent, so the same fetch returns the root itself.
            D_CatalogInfoEntity top = service.GetD_CatalogInfoEntity(new D_CatalogInfoEntity { CatalogID = tree[0].CatalogID, Remark = "parent" });
            Assert.Equal(tree[0].CatalogID, top.CatalogID);
        }
    }

    public class CollectInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesCollects()
        {
            D_CollectInfoService service = new D_CollectInfoService(new DataAccess());
            long customer = Unique.Id();
            D_CollectInfoEntity first = service.InsertD_CollectInfoEntity(new D_CollectInfoEntity { CollectCode = Unique.Code(), CustomerID = customer, WorksID = 7, CardNo = "A1" });
            D_CollectInfoEntity second = service.InsertD_CollectInfoEntity(new D_CollectInfoEntity { CollectCode = Unique.Code(), CustomerID = customer, WorksID = 8 });

            D_CollectInfoEntity read = service.GetD_CollectInfoEntityByID(first.CollectID.ToString());
            Assert.Equal(customer, read.CustomerID);
            Assert.Equal("A1", read.CardNo);

            read.Remark = "favourite";
            service.UpdateD_CollectInfoEntity(read);
            Assert.Equal("favourite", service.GetD_CollectInfoEntityByID(first.CollectID.ToString()).Remark);

            // The list is filtered by customer in memory, and the two collects come back in
            // insertion order, works 7 then 8.
            List<D_CollectInfoEntity> mine = service.GetD_CollectInfoCollection(new Dictionary<string, object>()).Where(c => c.CustomerID == customer).ToList();
            Assert.Equal(new long?[] { 7, 8 }, mine.Select(c => c.WorksID));

            service.RemoveD_CollectInfoEntityByID(second.CollectID.ToString());
            Assert.Null(service.GetD_CollectInfoEntityByID(second.CollectID.ToString()).CollectCode);
            Assert.DoesNotContain(service.GetD_CollectInfoCollection(new Dictionary<string, object>()), c => c.CollectID == second.CollectID);
        }
    }

    public class WorksDetaiInfoTests
    {
        private readonly D_WorksDetaiInfoService service = new D_WorksDetaiInfoService(new DataAccess());

        /// <summary>
        /// Each detail gets the ImageName "image" plus its sort number, so partial updates can
        /// check that the name stayed.
        /// </summary>
        private D_WorksDetaiInfoEntity Add(long works, int sortNo, bool show = true, bool deleted = false)
        {
            return service.InsertD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity
            {
                WorksID = works, SortNo = sortNo, IsShow = show, IsDeleted = deleted, ImageName = "image " + sortNo, DetailCode = Unique.Code(),
            });
        }

        /// <summary>
        /// Fetches by ID through its string form.
        /// </summary>
        private D_WorksDetaiInfoEntity Get(long? id)
        {
            return service.GetD_WorksDetaiInfoEntityByID(id.ToString());
        }

        private static long?[] Ids(IEnumerable<D_WorksDetaiInfoEntity> items)
        {
            return items.Select(d => d.DetailID).ToArray();
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesDetails()
        {
            long works = Unique.Id();
            D_WorksDetaiInfoEntity first = Add(works, 1);
            D_WorksDetaiInfoEntity second = Add(works, 2);

            D_WorksDetaiInfoEntity read = Get(first.DetailID);
            Assert.Equal("image 1", read.ImageName);
            Assert.Equal(works, read.WorksID);

            read.ImageUrl = "/img/1.png";
            read.FileSize = 12.5;
            service.UpdateD_WorksDetaiInfoEntity(read);
            D_WorksDetaiInfoEntity changed = Get(first.DetailID);
            Assert.Equal("/img/1.png", changed.ImageUrl);
            Assert.Equal(12.5, changed.FileSize);

            long?[] ids = Ids(service.GetD_WorksDetaiInfoCollection(new Dictionary<string, object>()));
            Assert.Contains(first.DetailID, ids);
            Assert.Contains(second.DetailID, ids);

            service.RemoveD_WorksDetaiInfoEntityByID(second.DetailID.ToString());
            Assert.Null(Get(second.DetailID).WorksID);
            Assert.DoesNotContain(second.DetailID, Ids(service.GetD_WorksDetaiInfoCollection(new Dictionary<string, object>())));
        }

        [Fact]
        public void ListsTheShownDetailsOfAWorksForItsPage()
        {
            long works = Unique.Id();
            // Four details of one works are added: shown ones with sort 2 and 0, a hidden one with
            // sort 1 and a deleted one with sort 3.
            D_WorksDetaiInfoEntity shown = Add(works, 2);
            Add(works, 1, show: false);
            Add(works, 3, deleted: true);
            D_WorksDetaiInfoEntity first = Add(works, 0);

            // The f_worksdetail key selects the page listing, which keeps only shown, not deleted
            // details of the works ordered by SortNo: sort 0, then sort 2.
            Dictionary<string, object> args = Unique.Args("f_worksdetail", 1, "WorksID", works);
            Assert.Equal(new[] { first.DetailID, shown.DetailID }, Ids(service.GetD_WorksDetaiInfoCollection(args)));
            // The service is expected to take the f_worksdetail key out of the args dictionary it
            // was given.
            Assert.False(args.ContainsKey("f_worksdetail"));
        }

        [Fact]
        public void PagesTheDetailsAndAppendsTheRecordCount()
        {
            long works = Unique.Id();
            // Three details are added, with sort numbers 1, 2 and 3.
            D_WorksDetaiInfoEntity[] added = { Add(works, 1), Add(works, 2), Add(works, 3) };

            // Page 2 of size 2 over three rows holds the third detail alone, followed by a count
            // entry.
            List<D_WorksDetaiInfoEntity> page = service.GetD_WorksDetaiInfoCollection(
                Unique.Args("PageIndex", 2, "PageSize", 2, "WorksID", works, "RecordCount", 0, "PageCount", 0));
            Assert.Equal(2, page.Count);
            Assert.Equal(added[2].DetailID, page[0].DetailID);
            // The count entry carries the total, 3, in Remark and has no DetailID.
            Assert.Equal("3", page[1].Remark);
            Assert.Null(page[1].DetailID);
        }

        [Fact]
        public void ListsTheDetailsOfOneWorks()
        {
            long works = Unique.Id();
            D_WorksDetaiInfoEntity second = Add(works, 2);
            D_WorksDetaiInfoEntity first = Add(works, 1, show: false);
            Add(Unique.Id(), 1);
            // WorksID alone lists every detail of that works, hidden ones included, by SortNo: the
            // later insert with sort 1 comes before sort 2, and the other works' detail is left
            // out.
            Assert.Equal(new[] { first.DetailID, second.DetailID }, Ids(service.GetD_WorksDetaiInfoCollection(Unique.Args("WorksID", works))));
        }

        [Fact]
        public void ListsTheDetailsOfSeveralWorks()
        {
            long one = Unique.Id(), two = Unique.Id();
            D_WorksDetaiInfoEntity a = Add(one, 1), b = Add(two, 1), other = Add(Unique.Id(), 1);

            // WorksIDS takes several works IDs as one comma-separated string, and a space after
            // the comma is accepted.
            long?[] ids = Ids(service.GetD_WorksDetaiInfoCollection(Unique.Args("WorksIDS", one + ", " + two)));
            Assert.Contains(a.DetailID, ids);
            Assert.Contains(b.DetailID, ids);
            Assert.DoesNotContain(other.DetailID, ids);
        }

        [Fact]
        public void InsertsForCodeOnlyWithAnUnusedDetailCode()
        {
            string code = Unique.Code();
            // Remark "ForCode" makes the insert depend on DetailCode being unused; the returned
            // and stored Remark are both null.
            D_WorksDetaiInfoEntity added = service.InsertD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { DetailCode = code, ImageName = "coded", Remark = "ForCode" });
            Assert.Null(added.Remark);
            D_WorksDetaiInfoEntity read = Get(added.DetailID);
            Assert.Equal(code, read.DetailCode);
            Assert.Null(read.Remark);

            // A second insert with the same code throws CommonException.
            Assert.Throws<CommonException>(() => service.InsertD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { DetailCode = code, Remark = "ForCode" }));
        }

        [Fact]
        public void ChangesOnlyTheSourceFileWhenRemarkIsSrc()
        {
            D_WorksDetaiInfoEntity added = Add(Unique.Id(), 1);
            // Remark "src" makes the update write only the source file fields, so the ImageName
            // set at insert stays.
            service.UpdateD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { DetailID = added.DetailID, SourceFile = "/src/a.dwg", SourceFileType = 4, FileSize = 2.5, Remark = "src" });
            D_WorksDetaiInfoEntity read = Get(added.DetailID);
            Assert.Equal("/src/a.dwg", read.SourceFile);
            Assert.Equal(4, read.SourceFileType);
            Assert.Equal("image 1", read.ImageName);
        }

        [Fact]
        public void ChangesOnlyTheDescriptionWhenRemarkIsDesc()
        {
            D_WorksDetaiInfoEntity added = Add(Unique.Id(), 1);
            // Remark "desc" writes only ImageDesc, and the name and sort number stay as inserted.
            service.UpdateD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { DetailID = added.DetailID, ImageDesc = "the hall", Remark = "desc" });
            D_WorksDetaiInfoEntity read = Get(added.DetailID);
            Assert.Equal("the hall", read.ImageDesc);
            Assert.Equal("image 1", read.ImageName);
            Assert.Equal(1, read.SortNo);
        }

        [Fact]
        public void SubmitsTheAuditStatusWhenRemarkIsFiveOrSix()
        {
            D_WorksDetaiInfoEntity added = Add(Unique.Id(), 1);
            // A Remark of "6" is stored as AuditStatus 6, while the other fields stay.
            service.UpdateD_WorksDetaiInfoEntity(new D_WorksDetaiInfoEntity { DetailID = added.DetailID, Remark = "6" });
            D_WorksDetaiInfoEntity read = Get(added.DetailID);
            Assert.Equal(6, read.AuditStatus);
            Assert.Equal("image 1", read.ImageName);
        }
    }

    public class WorksDetailDealInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesDeals()
        {
            D_WorksDetailDealInfoService service = new D_WorksDetailDealInfoService(new DataAccess());
            long detail = Unique.Id();
            D_WorksDetailDealInfoEntity first = service.InsertD_WorksDetailDealInfoEntity(new D_WorksDetailDealInfoEntity { DetailID = detail, BeforeStatus = 1, AfterStatus = 2, DealCode = Unique.Code() });
            D_WorksDetailDealInfoEntity second = service.InsertD_WorksDetailDealInfoEntity(new D_WorksDetailDealInfoEntity { DetailID = detail, BeforeStatus = 2, AfterStatus = 3 });

            D_WorksDetailDealInfoEntity read = service.GetD_WorksDetailDealInfoEntityByID(first.DealID.ToString());
            Assert.Equal(detail, read.DetailID);
            Assert.Equal(2, read.AfterStatus);

            read.ChangeDesc = "approved";
            service.UpdateD_WorksDetailDealInfoEntity(read);
            Assert.Equal("approved", service.GetD_WorksDetailDealInfoEntityByID(first.DealID.ToString()).ChangeDesc);

            // The deals of this detail are picked out in memory and come back in insertion order,
            // AfterStatus 2 then 3.
            List<D_WorksDetailDealInfoEntity> deals = service.GetD_WorksDetailDealInfoCollection(new Dictionary<string, object>()).Where(d => d.DetailID == detail).ToList();
            Assert.Equal(new long?[] { 2, 3 }, deals.Select(d => d.AfterStatus));

            service.RemoveD_WorksDetailDealInfoEntityByID(second.DealID.ToString());
            Assert.Null(service.GetD_WorksDetailDealInfoEntityByID(second.DealID.ToString()).DetailID);
            Assert.DoesNotContain(service.GetD_WorksDetailDealInfoCollection(new Dictionary<string, object>()), d => d.DealID == second.DealID);
        }
    }

    public class WorksInfoTests
    {
        private readonly D_WorksInfoService service = new D_WorksInfoService(new DataAccess());

        /// <summary>
        /// Every works starts with status 1 and space type 1, so the partial updates below can show
        /// which fields they leave alone.
        /// </summary>
        private D_WorksInfoEntity Add(long customer, string name, int sortNo = 0, long views = 0)
        {
            return service.InsertD_WorksInfoEntity(new D_WorksInfoEntity
            {
                CustomerID = customer, ProjectName = name, SortNo = sortNo, ViewCount = views, WorksCode = Unique.Code(), WorksStatus = 1, SpaceType = 1,
            });
        }

        private D_WorksInfoEntity Get(long? id)
        {
            return service.GetD_WorksInfoEntityByID(id.ToString());
        }

        /// <summary>
        /// Builds an entity holding only WorksID and what change sets, so the update sees just
        /// those fields plus the Remark or MainUrl that picks its path.
        /// </summary>
        private void Update(long? id, Action<D_WorksInfoEntity> change)
        {
            D_WorksInfoEntity item = new D_WorksInfoEntity { WorksID = id };
            change(item);
            service.UpdateD_WorksInfoEntity(item);
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesWorks()
        {
            long customer = Unique.Id();
            D_WorksInfoEntity first = Add(customer, "Villa");
            D_WorksInfoEntity second = Add(customer, "Loft");

            D_WorksInfoEntity read = Get(first.WorksID);
            Assert.Equal("Villa", read.ProjectName);
            Assert.Equal(customer, read.CustomerID);

            // Without a marker in Remark and without a MainUrl, an update puts the works on or off the shelf.
            read.WorksStatus = 2;
            service.UpdateD_WorksInfoEntity(read);
            Assert.Equal(2, Get(first.WorksID).WorksStatus);

            List<D_WorksInfoEntity> mine = service.GetD_WorksInfoCollection(new Dictionary<string, object>()).Where(w => w.CustomerID == customer).ToList();
            // The customer's two works come back in insertion order.
            Assert.Equal(new[] { first.WorksID, second.WorksID }, mine.Select(w => w.WorksID));

            service.RemoveD_WorksInfoEntityByID(second.WorksID.ToString());
            Assert.Null(Get(second.WorksID).CustomerID);
            Assert.DoesNotContain(service.GetD_WorksInfoCollection(new Dictionary<string, object>()), w => w.WorksID == second.WorksID);
        }

        [Fact]
        public void PagesTheWorksInSortOrderWhenArgsHaveOrderNum()
        {
            long customer = Unique.Id();
            // The works are inserted out of sort order: 3, 1, 2.
            D_WorksInfoEntity third = Add(customer, "c", 3), first = Add(customer, "a", 1), second = Add(customer, "b", 2);

            // OrderNum pages by SortNo ascending: page 1 of size 2 gives sort 1 and sort 2, then
            // the count entry with a null WorksID.
            List<D_WorksInfoEntity> page = service.GetD_WorksInfoCollection(
                Unique.Args("OrderNum", 1, "PageIndex", 1, "PageSize", 2, "CustomerID", customer, "RecordCount", 0, "PageCount", 0));
            Assert.Equal(new[] { first.WorksID, second.WorksID, null }, page.Select(w => w.WorksID));
            // The Remark of the count entry is the total, 3, not the page length.
            Assert.Equal("3", page[2].Remark);
        }

        [Fact]
        public void PagesTheMostViewedWorksWhenArgsHaveOrderView()
        {
            long customer = Unique.Id();
            D_WorksInfoEntity few = Add(customer, "few", views: 5), many = Add(customer, "many", views: 50);

            // OrderView orders by ViewCount, highest first, so 50 comes before 5; no PageSize is
            // passed, and the page still holds both works and the count entry.
            List<D_WorksInfoEntity> page = service.GetD_WorksInfoCollection(
                Unique.Args("OrderView", 1, "PageIndex", 1, "CustomerID", customer, "RecordCount", 0, "PageCount", 0));
            Assert.Equal(new[] { many.WorksID, few.WorksID, null }, page.Select(w => w.WorksID));
            Assert.Equal("2", page[2].Remark);
        }

        [Fact]
        public void InsertsForCodeOnlyWithAnUnusedWorksCode()
        {
            string code = Unique.Code();
            // Remark "Code" makes the insert depend on WorksCode being unused; the stored Remark
            // is null.
            D_WorksInfoEntity added = service.InsertD_WorksInfoEntity(new D_WorksInfoEntity { WorksCode = code, ProjectName = "coded", Remark = "Code" });
            D_WorksInfoEntity read = Get(added.WorksID);
            Assert.Equal(code, read.WorksCode);
            Assert.Null(read.Remark);

            // A second insert with the same works code throws CommonException.
            Assert.Throws<CommonException>(() => service.InsertD_WorksInfoEntity(new D_WorksInfoEntity { WorksCode = code, Remark = "Code" }));
        }

        [Fact]
        public void FetchesAWorksByNameWhenRemarkIsName()
        {
            string name = Unique.Code();
            D_WorksInfoEntity added = Add(Unique.Id(), name);
            // Remark "name" fetches by ProjectName instead of by ID.
            D_WorksInfoEntity read = service.GetD_WorksInfoEntity(new D_WorksInfoEntity { ProjectName = name, Remark = "name" });
            Assert.Equal(added.WorksID, read.WorksID);
            Assert.Equal(added.WorksCode, read.WorksCode);
        }

        [Fact]
        public void ChangesTheIntegrityWhenRemarkIsIntegrity()
        {
            D_WorksInfoEntity added = Add(Unique.Id(), "Villa");
            // Remark "Integrity" writes only Integrity, so the name stays.
            Update(added.WorksID, w => { w.Integrity = 0.75; w.Remark = "Integrity"; });
            D_WorksInfoEntity read = Get(added.WorksID);
            Assert.Equal(0.75, read.Integrity);
            Assert.Equal("Villa", read.ProjectName);
        }

        [Fact]
        public void ChangesNameAndSpaceWhenRemarkIsUpdate()
        {
            D_WorksInfoEntity added = Add(Unique.Id(), "Villa");
            // Remark "update" writes the name and space type, and the status stays 1.
            Update(added.WorksID, w => { w.ProjectName = "Chalet"; w.SpaceType = 9; w.Remark = "update"; });
            D_WorksInfoEntity read = Get(added.WorksID);
            Assert.Equal("Chalet", read.ProjectName);
            Assert.Equal(9, read.SpaceType);
            Assert.Equal(1, read.WorksStatus);
        }

        [Fact]
        public void ChangesTheBriefWhenRemarkIsProjectBrief()
        {
            D_WorksInfoEntity added = Add(Unique.Id(), "Villa");
            // Remark "ProjectBrief" writes only the brief.
            Update(added.WorksID, w => { w.ProjectBrief = "Sea view"; w.Remark = "ProjectBrief"; });
            D_WorksInfoEntity read = Get(added.WorksID);
            Assert.Equal("Sea view", read.ProjectBrief);
            Assert.Equal("Villa", read.ProjectName);
        }

        [Fact]
        public void ChangesTheMainPictureWhenAMainUrlIsGiven()
        {
            D_WorksInfoEntity added = Add(Unique.Id(), "Villa");
            // With a MainUrl and no Remark, the update changes the main picture; unlike the
            // on/off-shelf path, it keeps WorksStatus at 1.
            Update(added.WorksID, w => w.MainUrl = "/img/main.jpg");
            D_WorksInfoEntity read = Get(added.WorksID);
            Assert.Equal("/img/main.jpg", read.MainUrl);
            Assert.Equal(1, read.WorksStatus);
        }

        [Fact]
        public void RecommendsWithRemarkThreeAndWithdrawsWithFour()
        {
            D_WorksInfoEntity added = Add(Unique.Id(), "Villa");
            // Remark "3" sets IsRec, and "4" clears it.
            Update(added.WorksID, w => w.Remark = "3");
            Assert.True(Get(added.WorksID).IsRec);
            Update(added.WorksID, w => w.Remark = "4");
            Assert.False(Get(added.WorksID).IsRec);
        }
    }

    public class WorksPriceRuleTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesPriceRules()
        {
            D_WorksPriceRuleService service = new D_WorksPriceRuleService(new DataAccess());
            long catalog = Unique.Id();
            // Two rules of one catalog are added, one enabled and one not.
            D_WorksPriceRuleEntity first = service.InsertD_WorksPriceRuleEntity(new D_WorksPriceRuleEntity { CatalogID = catalog, RuleCode = Unique.Code(), FileSuffix = ".dwg", BaseBonus = 10, IsEnable = true });
            D_WorksPriceRuleEntity second = service.InsertD_WorksPriceRuleEntity(new D_WorksPriceRuleEntity { CatalogID = catalog, RuleCode = Unique.Code(), FileSuffix = ".jpg", IsEnable = false });

            D_WorksPriceRuleEntity read = service.GetD_WorksPriceRuleEntityByID(first.RuleID.ToString());
            Assert.Equal(".dwg", read.FileSuffix);
            Assert.Equal(10, read.BaseBonus);

            read.BaseBonus = 20;
            read.UpperLimitNum = 100;
            service.UpdateD_WorksPriceRuleEntity(read);
            D_WorksPriceRuleEntity changed = service.GetD_WorksPriceRuleEntityByID(first.RuleID.ToString());
            Assert.Equal(20, changed.BaseBonus);
            Assert.Equal(100, changed.UpperLimitNum);

            // The list always goes through the filtering procedure: the args keys are its filters.
            Assert.Equal(new[] { first.RuleID, second.RuleID }, service.GetD_WorksPriceRuleCollection(Unique.Args("CatalogID", catalog)).Select(r => r.RuleID));
            // Adding IsEnable true to the filters leaves only the enabled rule.
            Assert.Equal(new[] { first.RuleID }, service.GetD_WorksPriceRuleCollection(Unique.Args("CatalogID", catalog, "IsEnable", true)).Select(r => r.RuleID));

            service.RemoveD_WorksPriceRuleEntityByID(second.RuleID.ToString());
            // A removed rule fetches as an entity with empty fields.
            Assert.Null(service.GetD_WorksPriceRuleEntityByID(second.RuleID.ToString()).CatalogID);
            // After removal, the catalog holds only the first rule.
            Assert.Equal(new[] { first.RuleID }, service.GetD_WorksPriceRuleCollection(Unique.Args("CatalogID", catalog)).Select(r => r.RuleID));
        }
    }
}
