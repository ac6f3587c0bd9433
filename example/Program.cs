namespace BelriFen.Obrenix.Example
{
    using System;
    using System.Collections.Generic;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessImplement;

    /// <summary>
    /// Plays the part of the web pages: adds a table definition and two of its columns through the
    /// services, then lists the columns by TableCode as they are read back from the database.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            DataAccess dac = new DataAccess();
            string tableCode = "Example" + DateTime.Now.Ticks;
            new AppTablesService(dac).InsertAppTablesEntity(new AppTablesEntity { TableCode = tableCode, TableName = "Orders" });
            AppColumnsService columns = new AppColumnsService(dac);
            columns.InsertAppColumnsEntity(new AppColumnsEntity { TableCode = tableCode, Code = "OrderID", Name = "Order", DataType = "bigint", SerialNo = 1 });
            columns.InsertAppColumnsEntity(new AppColumnsEntity { TableCode = tableCode, Code = "Amount", Name = "Amount", DataType = "decimal", SerialNo = 2 });

            foreach (AppColumnsEntity column in columns.GetAppColumnsCollection(new Dictionary<string, object> { { "TableCode", tableCode } }))
            {
                Console.WriteLine("{0}.{1}: {2} ({3})", column.TableCode, column.Code, column.Name, column.DataType);
            }
        }
    }
}
