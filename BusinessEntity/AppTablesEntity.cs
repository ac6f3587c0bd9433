namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_apptables, with the properties that its DBO mappings name.
    /// </summary>
    public class AppTablesEntity
    {
        /// <summary>The key, TableCode.</summary>
        public string EntityID
        {
            get { return TableCode; }
            set { TableCode = value; }
        }

        public string FreePanelHeight { get; set; }
        public int? FreePanelWidth { get; set; }
        public bool? ModifyFlag { get; set; }
        public string SQLAfterFrom { get; set; }
        public string TableCode { get; set; }
        public string TableLongName { get; set; }
        public string TableName { get; set; }
        public string TableShortName { get; set; }
        public string TableType { get; set; }
    }
}
