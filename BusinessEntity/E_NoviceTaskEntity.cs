namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_novicetask, with the properties that its DBO mappings name.
    /// </summary>
    public class E_NoviceTaskEntity
    {
        /// <summary>The key, TaskID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(TaskID); }
            set { TaskID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public bool? IsFinished { get; set; }
        public string Remark { get; set; }
        public string TaskCatalog { get; set; }
        public string TaskCode { get; set; }
        public long? TaskID { get; set; }
    }
}
