namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_transactionlist, with the properties that its DBO mappings name.
    /// </summary>
    public class D_TransactionListEntity
    {
        /// <summary>The key, TransID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(TransID); }
            set { TransID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public decimal? BusinessAmount { get; set; }
        public long? BusinessStatus { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsDeleted { get; set; }
        public string Remark { get; set; }
        public string TransCode { get; set; }
        public long? TransID { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? WorksID { get; set; }
    }
}
