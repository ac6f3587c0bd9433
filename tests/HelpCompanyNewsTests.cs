/*
 * Runs the help and news data services end to end. Each test builds its own service over a new
 * DataAccess, inserts entities, and then reads them back by ID, by code or through filtered
 * collections. Later steps depend on what each insert returns: the IDs, generated codes and tree
 * codes it gives back are the keys for the reads, updates and removals that follow. Collections
 * take a dictionary of filter keys. An empty dictionary lists all rows, so most checks look only
 * for the rows the test itself created.
 */
namespace BelriFen.Obrenix.Tests.HelpNews
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    /// <summary>
    /// Checks company info pages with a full add, read, change, list and remove cycle, and a lookup
    /// by InfoCode.
    /// </summary>
    public class H_CompanyInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            H_CompanyInfoService service = new H_CompanyInfoService(new DataAccess());
            // The InfoID on the returned entity is the key for every later read, update and
            // removal. The second page is stored with only a code and a title.
            H_CompanyInfoEntity first = service.InsertH_CompanyInfoEntity(new H_CompanyInfoEntity { InfoCode = Unique.Code("about"), InfoTitle = "About", Content = "Who we are", IsShow = true });
            H_CompanyInfoEntity second = service.InsertH_CompanyInfoEntity(new H_CompanyInfoEntity { InfoCode = Unique.Code("contact"), InfoTitle = "Contact" });

            // Reads by ID take the key as a string, so the nullable long is turned into text
            // first.
            H_CompanyInfoEntity read = service.GetH_CompanyInfoEntityByID(first.InfoID.ToString());
            Assert.Equal("About", read.InfoTitle);
            Assert.True(read.IsShow);

            // The update changes only the fields that the entity carries.
            service.UpdateH_CompanyInfoEntity(new H_CompanyInfoEntity { InfoID = first.InfoID, InfoTitle = "About us" });
            read = service.GetH_CompanyInfoEntityByID(first.InfoID.ToString());
            Assert.Equal("About us", read.InfoTitle);
            Assert.Equal("Who we are", read.Content);

            // An empty dictionary applies no filter. The assertions only test membership, so other
            // rows in the result don't affect them.
            List<long?> ids = service.GetH_CompanyInfoCollection(new Dictionary<string, object>()).Select(c => c.InfoID).ToList();
            Assert.Contains(first.InfoID, ids);
            Assert.Contains(second.InfoID, ids);

            service.RemoveH_CompanyInfoEntityByID(second.InfoID.ToString());
            // After removal, the read by ID still returns an object, with its fields unset. The
            // test reads InfoTitle from that object, so a null result would fail with a
            // NullReferenceException rather than with this assertion.
            Assert.Null(service.GetH_CompanyInfoEntityByID(second.InfoID.ToString()).InfoTitle);
            // The removed ID is also missing from the unfiltered list, so the row is gone, not
            // hidden behind a flag as in the help info tests.
            Assert.DoesNotContain(second.InfoID, service.GetH_CompanyInfoCollection(new Dictionary<string, object>()).Select(c => c.InfoID));
        }

        [Fact]
        public void FetchesAPageByItsInfoCode()
        {
            H_CompanyInfoService service = new H_CompanyInfoService(new DataAccess());
            // The code is kept in a local because it is the only key of the later lookup.
            string code = Unique.Code("law");
            long? id = service.InsertH_CompanyInfoEntity(new H_CompanyInfoEntity { InfoCode = code, InfoTitle = "Legal" }).InfoID;

            // This lookup takes an entity as its search template and matches on InfoCode alone.
            // The row it returns must carry the InfoID that the insert gave back.
            H_CompanyInfoEntity read = service.GetH_CompanyInfoEntity(new H_CompanyInfoEntity { InfoCode = code });
            Assert.Equal(id, read.InfoID);
            Assert.Equal("Legal", read.InfoTitle);
        }
    }

    /// <summary>
    /// Checks design fees, including the code the insert generates when no FeeCode is given and how
    /// an update treats a null Remark.
    /// </summary>
    public class H_DesignFeeTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            H_DesignFeeService service = new H_DesignFeeService(new DataAccess());
            string code = Unique.Code("F");
            H_DesignFeeEntity first = service.InsertH_DesignFeeEntity(new H_DesignFeeEntity { FeeCode = code, FeeName = "Villa", Title = "Villa fee", SortNo = 1 });
            H_DesignFeeEntity second = service.InsertH_DesignFeeEntity(new H_DesignFeeEntity { FeeName = "Office" });
            // A FeeCode given on insert is kept as it is.
            Assert.Equal(code, first.FeeCode);
            // Without a FeeCode, the insert builds one from "DF" and the new FeeID padded to eight
            // digits: FeeID 42 gives "DF00000042".
            Assert.Equal("DF" + second.FeeID.Value.ToString("D8"), second.FeeCode);

            H_DesignFeeEntity read = service.GetH_DesignFeeEntityByID(first.FeeID.ToString());
            Assert.Equal("Villa fee", read.Title);
            Assert.Equal(1, read.SortNo);

            // With a Remark the update goes through UpdateH_DesignFeeEntity and writes it too.
            read.Title = "Villa fee 2";
            read.Remark = "checked";
            service.UpdateH_DesignFeeEntity(read);
            read = service.GetH_DesignFeeEntityByID(first.FeeID.ToString());
            Assert.Equal("Villa fee 2", read.Title);
            Assert.Equal("checked", read.Remark);

            List<long?> ids = service.GetH_DesignFeeCollection(new Dictionary<string, object>()).Select(f => f.FeeID).ToList();
            Assert.Contains(first.FeeID, ids);
            Assert.Contains(second.FeeID, ids);

            service.RemoveH_DesignFeeEntityByID(second.FeeID.ToString());
            // As with company info, the removed ID still reads back as an entity, here with
            // FeeName unset.
            Assert.Null(service.GetH_DesignFeeEntityByID(second.FeeID.ToString()).FeeName);
            Assert.DoesNotContain(second.FeeID, service.GetH_DesignFeeCollection(new Dictionary<string, object>()).Select(f => f.FeeID));
        }

        [Fact]
        public void AnUpdateWithoutRemarkKeepsTheStoredRemark()
        {
            H_DesignFeeService service = new H_DesignFeeService(new DataAccess());
            // The fee starts with a stored Remark of "first", so the next update can show whether
            // a null Remark overwrites it.
            H_DesignFeeEntity fee = service.InsertH_DesignFeeEntity(new H_DesignFeeEntity { FeeName = "Shop", Remark = "first" });

            fee.FeeName = "Shop 2";
            // FeeName changes while Remark is cleared to null. The read below shows the new name
            // written but the stored Remark still "first", so a null Remark on update keeps the
            // old value rather than erasing it.
            fee.Remark = null;
            service.UpdateH_DesignFeeEntity(fee);

            H_DesignFeeEntity read = service.GetH_DesignFeeEntityByID(fee.FeeID.ToString());
            Assert.Equal("Shop 2", read.FeeName);
            Assert.Equal("first", read.Remark);
        }
    }

    /// <summary>
    /// Checks images attached to one fee ID, counting only the images of that ID.
    /// </summary>
    public class H_FeeImageTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            H_FeeImageService service = new H_FeeImageService(new DataAccess());
            // Both images are inserted under this one FeeID, and the list checks below filter on
            // it.
            long fee = Unique.Id();
            H_FeeImageEntity first = service.InsertH_FeeImageEntity(new H_FeeImageEntity { FeeID = fee, ImageName = "plan.png", Url = "/img/plan.png" });
            // The second image has no Url, yet it still gets an ImageID that the removal step
            // uses.
            H_FeeImageEntity second = service.InsertH_FeeImageEntity(new H_FeeImageEntity { FeeID = fee, ImageName = "cut.png" });

            H_FeeImageEntity read = service.GetH_FeeImageEntityByID(first.ImageID.ToString());
            Assert.Equal("plan.png", read.ImageName);
            Assert.Equal(fee, read.FeeID);

            // The whole read entity is sent back with only ImageName changed.
            read.ImageName = "plan2.png";
            service.UpdateH_FeeImageEntity(read);
            Assert.Equal("plan2.png", service.GetH_FeeImageEntityByID(first.ImageID.ToString()).ImageName);

            List<H_FeeImageEntity> list = service.GetH_FeeImageCollection(new Dictionary<string, object>());
            // The unfiltered list is narrowed to this FeeID in code, so rows of other fees don't
            // change the count of 2.
            Assert.Equal(2, list.Count(i => i.FeeID == fee));

            service.RemoveH_FeeImageEntityByID(second.ImageID.ToString());
            Assert.Null(service.GetH_FeeImageEntityByID(second.ImageID.ToString()).ImageName);
            // After removal, only the first image is left for this fee, compared as a one-element
            // sequence.
            Assert.Equal(new[] { first.ImageID }, service.GetH_FeeImageCollection(new Dictionary<string, object>()).Where(i => i.FeeID == fee).Select(i => i.ImageID));
        }
    }

    /// <summary>
    /// Checks the help catalog tree: codes and levels set on insert, child lists by ParentID,
    /// subtree lists by TreeCode, and removal of a whole subtree.
    /// </summary>
    public class H_HelpCatalogTests
    {
        /// <summary>
        /// Inserts a visible catalog under the given parent, or as a root when parentID is null. It
        /// returns the insert's result, which carries the CatalogID, TreeCode and TreeLevel that
        /// the tests read.
        /// </summary>
        private static H_HelpCatalogEntity Add(H_HelpCatalogService service, string name, long? parentID)
        {
            return service.InsertH_HelpCatalogEntity(new H_HelpCatalogEntity { CatalogName = name, ParentID = parentID, IsShow = true });
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesWithTheSubtree()
        {
            H_HelpCatalogService service = new H_HelpCatalogService(new DataAccess());
            H_HelpCatalogEntity root = Add(service, "Orders", null);
            H_HelpCatalogEntity child = Add(service, "Paying", root.CatalogID);

            // The insert gives the tree code: the parent's (or the root "1") and three digits.
            Assert.Matches("^1[0-9]{3}$", root.TreeCode);
            // Roots are at level 1.
            Assert.Equal(1, root.TreeLevel);
            // The first child of a root adds "001" to the root's code and one level: a root coded
            // "1005" gives the child "1005001" at level 2.
            Assert.Equal(root.TreeCode + "001", child.TreeCode);
            Assert.Equal(2, child.TreeLevel);

            H_HelpCatalogEntity read = service.GetH_HelpCatalogEntityByID(child.CatalogID.ToString());
            Assert.Equal("Paying", read.CatalogName);
            Assert.Equal(root.CatalogID, read.ParentID);

            // The update changes only the fields that the entity carries.
            service.UpdateH_HelpCatalogEntity(new H_HelpCatalogEntity { CatalogID = child.CatalogID, CatalogName = "Paying online" });
            read = service.GetH_HelpCatalogEntityByID(child.CatalogID.ToString());
            Assert.Equal("Paying online", read.CatalogName);
            // The renamed child keeps the TreeCode it got on insert, because the update entity
            // carried none.
            Assert.Equal(child.TreeCode, read.TreeCode);

            List<long?> ids = service.GetH_HelpCatalogCollection(new Dictionary<string, object>()).Select(c => c.CatalogID).ToList();
            Assert.Contains(root.CatalogID, ids);
            Assert.Contains(child.CatalogID, ids);

            // Removing a catalog removes the catalogs below it.
            service.RemoveH_HelpCatalogEntityByID(root.CatalogID.ToString());
            Assert.Null(service.GetH_HelpCatalogEntityByID(root.CatalogID.ToString()).CatalogName);
            // The child also reads back with CatalogName unset, even though only the root's ID was
            // passed to the removal.
            Assert.Null(service.GetH_HelpCatalogEntityByID(child.CatalogID.ToString()).CatalogName);
        }

        [Fact]
        public void ListsTheChildrenOfAParent()
        {
            H_HelpCatalogService service = new H_HelpCatalogService(new DataAccess());
            H_HelpCatalogEntity root = Add(service, "Works", null);
            H_HelpCatalogEntity a = Add(service, "Upload", root.CatalogID);
            H_HelpCatalogEntity b = Add(service, "Price", root.CatalogID);
            // A grandchild under b is added so the test can show that the parent filter leaves out
            // deeper levels.
            Add(service, "Price rules", b.CatalogID);

            List<H_HelpCatalogEntity> children = service.GetH_HelpCatalogCollection(new Dictionary<string, object> { { "ParentID", root.CatalogID } });
            // The ParentID filter returns only the direct children, in insertion order, and not
            // the grandchild "Price rules".
            Assert.Equal(new[] { a.CatalogID, b.CatalogID }, children.Select(c => c.CatalogID));
            // Filters combine: the children of root are at level 2, so asking for level 3 among
            // them gives an empty list.
            Assert.Empty(service.GetH_HelpCatalogCollection(new Dictionary<string, object> { { "ParentID", root.CatalogID }, { "TreeLevel", 3 } }));
        }

        [Fact]
        public void ListsACatalogAndAllBelowItByTreeCode()
        {
            H_HelpCatalogService service = new H_HelpCatalogService(new DataAccess());
            H_HelpCatalogEntity root = Add(service, "Account", null);
            H_HelpCatalogEntity child = Add(service, "Password", root.CatalogID);
            H_HelpCatalogEntity grandchild = Add(service, "Forgotten", child.CatalogID);
            // A second root is added so the test can show that the TreeCode filter leaves out
            // other trees.
            Add(service, "Other", null);

            List<H_HelpCatalogEntity> tree = service.GetH_HelpCatalogCollection(new Dictionary<string, object> { { "TreeCode", root.TreeCode } });
            // The TreeCode filter returns the catalog itself and every descendant, ordered root,
            // child, grandchild, and not the separate root "Other".
            Assert.Equal(new[] { root.CatalogID, child.CatalogID, grandchild.CatalogID }, tree.Select(c => c.CatalogID));
        }
    }

    /// <summary>
    /// Checks help entries: generated codes, partial updates, lists by catalog, removal by delete
    /// flag, and paging.
    /// </summary>
    public class H_HelpInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemovesByFlag()
        {
            H_HelpInfoService service = new H_HelpInfoService(new DataAccess());
            long catalog = Unique.Id();
            string code = Unique.Code("H");
            H_HelpInfoEntity first = service.InsertH_HelpInfoEntity(new H_HelpInfoEntity { CatalogID = catalog, HelpCode = code, HelpName = "How to pay", HelpContent = "By card" });
            H_HelpInfoEntity second = service.InsertH_HelpInfoEntity(new H_HelpInfoEntity { CatalogID = catalog, HelpName = "How to refund" });
            Assert.Equal(code, first.HelpCode);
            // Without a HelpCode, the insert uses "HP" and the HelpID padded to eight digits:
            // HelpID 7 gives "HP00000007".
            Assert.Equal("HP" + second.HelpID.Value.ToString("D8"), second.HelpCode);

            H_HelpInfoEntity read = service.GetH_HelpInfoEntityByID(first.HelpID.ToString());
            Assert.Equal("How to pay", read.HelpName);
            // A new entry reads back with IsDeleted false, although the insert did not set it.
            Assert.False(read.IsDeleted);

            // The update changes only the fields that the entity carries.
            service.UpdateH_HelpInfoEntity(new H_HelpInfoEntity { HelpID = first.HelpID, HelpName = "Paying" });
            read = service.GetH_HelpInfoEntityByID(first.HelpID.ToString());
            Assert.Equal("Paying", read.HelpName);
            Assert.Equal("By card", read.HelpContent);

            Dictionary<string, object> byCatalog = new Dictionary<string, object> { { "CatalogID", catalog } };
            // Listing by CatalogID returns both entries in insertion order.
            Assert.Equal(new[] { first.HelpID, second.HelpID }, service.GetH_HelpInfoCollection(byCatalog).Select(h => h.HelpID));

            // Removing only sets the delete flag: the row stays, the list leaves it out.
            service.RemoveH_HelpInfoEntityByID(second.HelpID.ToString());
            // The read by ID still finds the removed entry, now with IsDeleted true. The other
            // services' removed rows read back with their fields unset instead.
            Assert.True(service.GetH_HelpInfoEntityByID(second.HelpID.ToString()).IsDeleted);
            Assert.Equal(new[] { first.HelpID }, service.GetH_HelpInfoCollection(byCatalog).Select(h => h.HelpID));
        }

        [Fact]
        public void ListsAPageWithTheCountEntryLast()
        {
            H_HelpInfoService service = new H_HelpInfoService(new DataAccess());
            long catalog = Unique.Id();
            // Three entries named Q1 to Q3 go into one catalog, and their IDs are kept in
            // insertion order.
            List<long?> ids = Enumerable.Range(1, 3).Select(i => service.InsertH_HelpInfoEntity(new H_HelpInfoEntity { CatalogID = catalog, HelpName = "Q" + i }).HelpID).ToList();

            // Asks for page 2 with two rows per page over the three entries. RecordCount and
            // PageCount are passed in as keys set to 0.
            Dictionary<string, object> args = new Dictionary<string, object>
            {
                { "PageIndex", 2 }, { "PageSize", 2 }, { "CatalogID", catalog }, { "RecordCount", 0 }, { "PageCount", 0 },
            };
            List<H_HelpInfoEntity> page = service.GetH_HelpInfoCollection(args);

            // Page 1 holds ids[0] and ids[1], so page 2 holds one data row. The count of 2 is that
            // row plus an extra entry appended at the end.
            Assert.Equal(2, page.Count);
            Assert.Equal(ids[2], page[0].HelpID);
            // The appended entry carries the number of matching rows, 3, as text in Remark.
            Assert.Equal("3", page[1].Remark);
            // The appended entry has no HelpID, which sets it apart from the data rows.
            Assert.Null(page[1].HelpID);
        }
    }

    /// <summary>
    /// Checks news items, including a byte array body that must come back unchanged.
    /// </summary>
    public class N_NewsInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            N_NewsInfoService service = new N_NewsInfoService(new DataAccess());
            byte[] body = { 1, 2, 3, 250 };
            N_NewsInfoEntity first = service.InsertN_NewsInfoEntity(new N_NewsInfoEntity { NewsCode = Unique.Code("N"), Title = "Opening", FullInfo = body, Published = true, ViewCount = 0 });
            // The second item sets only a code and a title.
            N_NewsInfoEntity second = service.InsertN_NewsInfoEntity(new N_NewsInfoEntity { NewsCode = Unique.Code("N"), Title = "Closing" });

            N_NewsInfoEntity read = service.GetN_NewsInfoEntityByID(first.NewsID.ToString());
            Assert.Equal("Opening", read.Title);
            // The arrays are compared element by element, so the stored body must come back byte
            // for byte.
            Assert.Equal(body, read.FullInfo);
            Assert.True(read.Published);

            // ViewCount goes from 0 to 5 through an update of the whole read entity.
            read.ViewCount = 5;
            service.UpdateN_NewsInfoEntity(read);
            Assert.Equal(5, service.GetN_NewsInfoEntityByID(first.NewsID.ToString()).ViewCount);

            List<long?> ids = service.GetN_NewsInfoCollection(new Dictionary<string, object>()).Select(n => n.NewsID).ToList();
            Assert.Contains(first.NewsID, ids);
            Assert.Contains(second.NewsID, ids);

            service.RemoveN_NewsInfoEntityByID(second.NewsID.ToString());
            // The removed item still reads back as an entity, with Title unset.
            Assert.Null(service.GetN_NewsInfoEntityByID(second.NewsID.ToString()).Title);
            Assert.DoesNotContain(second.NewsID, service.GetN_NewsInfoCollection(new Dictionary<string, object>()).Select(n => n.NewsID));
        }
    }

    /// <summary>
    /// Checks news reviews under one NewsID, including a status change and the order of the list.
    /// </summary>
    public class N_NewsReviewInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            N_NewsReviewInfoService service = new N_NewsReviewInfoService(new DataAccess());
            long news = Unique.Id();
            N_NewsReviewInfoEntity first = service.InsertN_NewsReviewInfoEntity(new N_NewsReviewInfoEntity { NewsID = news, CustomerName = "Li", ReviewBody = "Good", ReviewStatus = 0 });
            N_NewsReviewInfoEntity second = service.InsertN_NewsReviewInfoEntity(new N_NewsReviewInfoEntity { NewsID = news, CustomerName = "Wang", ReviewBody = "Bad" });

            N_NewsReviewInfoEntity read = service.GetN_NewsReviewInfoEntityByID(first.ReviewID.ToString());
            Assert.Equal("Good", read.ReviewBody);
            Assert.Equal(news, read.NewsID);

            // ReviewStatus goes from 0 to 1 through an update of the whole read entity.
            read.ReviewStatus = 1;
            service.UpdateN_NewsReviewInfoEntity(read);
            Assert.Equal(1, service.GetN_NewsReviewInfoEntityByID(first.ReviewID.ToString()).ReviewStatus);

            // Filtered to this NewsID, the list gives the two reviews in insertion order.
            Assert.Equal(new[] { first.ReviewID, second.ReviewID },
                service.GetN_NewsReviewInfoCollection(new Dictionary<string, object>()).Where(r => r.NewsID == news).Select(r => r.ReviewID));

            service.RemoveN_NewsReviewInfoEntityByID(second.ReviewID.ToString());
            Assert.Null(service.GetN_NewsReviewInfoEntityByID(second.ReviewID.ToString()).ReviewBody);
            // After removal, only the first review is left for this NewsID.
            Assert.Equal(new[] { first.ReviewID },
                service.GetN_NewsReviewInfoCollection(new Dictionary<string, object>()).Where(r => r.NewsID == news).Select(r => r.ReviewID));
        }
    }

    /// <summary>
    /// Checks news topics, where the second topic is stored as a child of the first through
    /// ParentID.
    /// </summary>
    public class N_NewsTopicInfoTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            N_NewsTopicInfoService service = new N_NewsTopicInfoService(new DataAccess());
            N_NewsTopicInfoEntity first = service.InsertN_NewsTopicInfoEntity(new N_NewsTopicInfoEntity { TopicCode = Unique.Code("T"), TopicName = "Events", DisplayOrder = 1 });
            N_NewsTopicInfoEntity second = service.InsertN_NewsTopicInfoEntity(new N_NewsTopicInfoEntity { TopicCode = Unique.Code("T"), TopicName = "Awards", ParentID = first.TopicID });

            N_NewsTopicInfoEntity read = service.GetN_NewsTopicInfoEntityByID(second.TopicID.ToString());
            Assert.Equal("Awards", read.TopicName);
            // The read shows the ParentID given on insert.
            Assert.Equal(first.TopicID, read.ParentID);

            read.TopicName = "Prizes";
            service.UpdateN_NewsTopicInfoEntity(read);
            Assert.Equal("Prizes", service.GetN_NewsTopicInfoEntityByID(second.TopicID.ToString()).TopicName);

            List<long?> ids = service.GetN_NewsTopicInfoCollection(new Dictionary<string, object>()).Select(t => t.TopicID).ToList();
            Assert.Contains(first.TopicID, ids);
            Assert.Contains(second.TopicID, ids);

            // Only the child topic is removed, so the parent stays in the list.
            service.RemoveN_NewsTopicInfoEntityByID(second.TopicID.ToString());
            Assert.Null(service.GetN_NewsTopicInfoEntityByID(second.TopicID.ToString()).TopicName);
            Assert.DoesNotContain(second.TopicID, service.GetN_NewsTopicInfoCollection(new Dictionary<string, object>()).Select(t => t.TopicID));
        }
    }

    /// <summary>
    /// Checks links between a topic and news items, with IsTop changed from false to true.
    /// </summary>
    public class N_NewsTopicMappingTests
    {
        [Fact]
        public void AddsFetchesChangesListsAndRemoves()
        {
            N_NewsTopicMappingService service = new N_NewsTopicMappingService(new DataAccess());
            long topic = Unique.Id();
            N_NewsTopicMappingEntity first = service.InsertN_NewsTopicMappingEntity(new N_NewsTopicMappingEntity { TopicID = topic, NewsID = Unique.Id(), IsTop = false, DisplayOrder = 2 });
            // The second mapping sets neither IsTop nor DisplayOrder.
            N_NewsTopicMappingEntity second = service.InsertN_NewsTopicMappingEntity(new N_NewsTopicMappingEntity { TopicID = topic, NewsID = Unique.Id() });

            N_NewsTopicMappingEntity read = service.GetN_NewsTopicMappingEntityByID(first.MappingID.ToString());
            Assert.Equal(first.NewsID, read.NewsID);
            Assert.False(read.IsTop);

            read.IsTop = true;
            service.UpdateN_NewsTopicMappingEntity(read);
            Assert.True(service.GetN_NewsTopicMappingEntityByID(first.MappingID.ToString()).IsTop);

            // Filtered to this TopicID, the list gives both mappings in insertion order.
            Assert.Equal(new[] { first.MappingID, second.MappingID },
                service.GetN_NewsTopicMappingCollection(new Dictionary<string, object>()).Where(m => m.TopicID == topic).Select(m => m.MappingID));

            service.RemoveN_NewsTopicMappingEntityByID(second.MappingID.ToString());
            // The removed mapping reads back with NewsID unset.
            Assert.Null(service.GetN_NewsTopicMappingEntityByID(second.MappingID.ToString()).NewsID);
            Assert.Equal(new[] { first.MappingID },
                service.GetN_NewsTopicMappingCollection(new Dictionary<string, object>()).Where(m => m.TopicID == topic).Select(m => m.MappingID));
        }
    }
}
