/*
 * Tests the table and column metadata services through a DataAccess, with every test using freshly
 * generated codes. The first two tests add, read, change, list and remove rows in sequence, each
 * step relying on the row the previous step left. The last two show scope rollback and commit, and
 * how a failed insert reaches the caller.
 */
namespace BelriFen.Obrenix.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelriFen.FrameWork.Common;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;
    using Xunit;

    public class AppTablesTests
    {
        /// <summary>
        /// Yields "T" plus the 32 hex digits of a new GUID, 33 characters, so no test reuses a
        /// code; a repeated TableCode makes the insert throw.
        /// </summary>
        private static string NewCode()
        {
            return "T" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesTables()
        {
            AppTablesService service = new AppTablesService(new DataAccess());
            string first = NewCode(), second = NewCode();
            // FreePanelWidth and ModifyFlag are set here so the read-back can check that
            // non-string fields survive the round trip.
            service.InsertAppTablesEntity(new AppTablesEntity { TableCode = first, TableName = "Orders", FreePanelWidth = 640, ModifyFlag = true });
            service.InsertAppTablesEntity(new AppTablesEntity { TableCode = second, TableName = "Works" });

            AppTablesEntity read = service.GetAppTablesEntityByID(first);
            Assert.Equal("Orders", read.TableName);
            Assert.Equal(640, read.FreePanelWidth);
            Assert.True(read.ModifyFlag);

            read.TableName = "Orders2";
            service.UpdateAppTablesEntity(read);
            Assert.Equal("Orders2", service.GetAppTablesEntityByID(first).TableName);

            // An empty filter dictionary sets no condition, so other rows may appear; only that
            // both new codes are present is checked.
            List<string> codes = service.GetAppTablesCollection(new Dictionary<string, object>()).Select(t => t.TableCode).ToList();
            Assert.Contains(first, codes);
            Assert.Contains(second, codes);

            service.RemoveAppTablesEntityByID(second);
            // Reading a removed code still returns an entity, only with TableName null, so absence
            // is checked on that field.
            Assert.Null(service.GetAppTablesEntityByID(second).TableName);
            Assert.DoesNotContain(second, service.GetAppTablesCollection(new Dictionary<string, object>()).Select(t => t.TableCode));
        }

        [Fact]
        public void AddsFetchesChangesListsAndRemovesColumns()
        {
            AppColumnsService service = new AppColumnsService(new DataAccess());
            string table = NewCode();
            service.InsertAppColumnsEntity(new AppColumnsEntity { TableCode = table, Code = "OrderID", Name = "Order", SerialNo = 1, AllowNull = false });
            service.InsertAppColumnsEntity(new AppColumnsEntity { TableCode = table, Code = "Amount", Name = "Amount", SerialNo = 2 });

            // A column ID is the column code and table code joined by a comma, code first.
            AppColumnsEntity read = service.GetAppColumnsEntityByID("OrderID," + table);
            Assert.Equal("Order", read.Name);
            Assert.False(read.AllowNull);

            read.Name = "Order number";
            service.UpdateAppColumnsEntity(read);
            Assert.Equal("Order number", service.GetAppColumnsEntity(new AppColumnsEntity { Code = "OrderID", TableCode = table }).Name);

            Assert.Contains(service.GetAppColumnsCollection(new Dictionary<string, object>()), c => c.TableCode == table && c.Code == "Amount");
            // A "TableCode" entry limits the list to this table; the expected order OrderID,
            // Amount matches both SerialNo and insertion order.
            List<AppColumnsEntity> byTable = service.GetAppColumnsCollection(new Dictionary<string, object> { { "TableCode", table } });
            Assert.Equal(new[] { "OrderID", "Amount" }, byTable.Select(c => c.Code));

            service.RemoveAppColumnsEntityByID("Amount," + table);
            Assert.Equal(new[] { "OrderID" }, service.GetAppColumnsCollection(new Dictionary<string, object> { { "TableCode", table } }).Select(c => c.Code));
        }

        [Fact]
        public void CallsInsideTheCallersScopeAreUndoneWhenItDoesNotComplete()
        {
            DataAccess dac = new DataAccess();
            string code = NewCode();
            // The read inside the scope uses the scoped DataAccess and sees the new row; the later
            // check uses a fresh DataAccess and finds TableName null, since the scope ended
            // without Complete.
            using (new CommonScope(dac))
            {
                new AppTablesService(dac).InsertAppTablesEntity(new AppTablesEntity { TableCode = code, TableName = "Kept?" });
                Assert.Equal("Kept?", new AppTablesService(dac).GetAppTablesEntityByID(code).TableName);
            }
            Assert.Null(new AppTablesService(new DataAccess()).GetAppTablesEntityByID(code).TableName);

            // The same code can be inserted again only because the first insert was undone;
            // calling Complete before disposal keeps this row.
            using (CommonScope scope = new CommonScope(dac))
            {
                new AppTablesService(dac).InsertAppTablesEntity(new AppTablesEntity { TableCode = code, TableName = "Kept" });
                scope.Complete();
            }
            Assert.Equal("Kept", new AppTablesService(new DataAccess()).GetAppTablesEntityByID(code).TableName);
        }

        [Fact]
        public void AFailingCallReachesTheCallerAsCommonException()
        {
            AppTablesService service = new AppTablesService(new DataAccess());
            string code = NewCode();
            service.InsertAppTablesEntity(new AppTablesEntity { TableCode = code });
            // Repeating the TableCode fails, and the failure must arrive as a CommonException with
            // the underlying error kept as InnerException.
            CommonException error = Assert.Throws<CommonException>(() => service.InsertAppTablesEntity(new AppTablesEntity { TableCode = code }));
            Assert.NotNull(error.InnerException);
        }
    }
}
