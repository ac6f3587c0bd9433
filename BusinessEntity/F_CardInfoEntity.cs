namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_cardinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_CardInfoEntity
    {
        public string EntityID { get; set; }

        public string AccountName { get; set; }
        public string CardCode { get; set; }
        public string CardDesc { get; set; }
        public long? CardID { get; set; }
        public string CardNo { get; set; }
        public long? CardStatus { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public bool? IsDeleted { get; set; }
        public long? OrgID { get; set; }
        public string Remark { get; set; }
        public int? SortNo { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
