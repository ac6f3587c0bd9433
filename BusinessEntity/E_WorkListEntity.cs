namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_worklist, with the properties that its DBO mappings name.
    /// </summary>
    public class E_WorkListEntity
    {
        /// <summary>The key, WorkID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(WorkID); }
            set { WorkID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public bool? IsShow { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public string WorkCode { get; set; }
        public string WorkDesc { get; set; }
        public long? WorkID { get; set; }
        public string WorkName { get; set; }
    }
}
