namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_orderdeliverinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_OrderDeliverInfoEntity
    {
        /// <summary>The key, DeliverID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DeliverID); }
            set { DeliverID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Consignee { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string DeliverCode { get; set; }
        public string DeliverDesc { get; set; }
        public long? DeliverID { get; set; }
        public long? DeliverType { get; set; }
        public long? ExpressID { get; set; }
        public string ExpressNo { get; set; }
        public long? OrderID { get; set; }
        public string Remark { get; set; }
    }
}
