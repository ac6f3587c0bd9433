namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_attentionlist, with the properties that its DBO mappings name.
    /// </summary>
    public class E_AttentionListEntity
    {
        public string EntityID { get; set; }

        public string AttentionCode { get; set; }
        public long? AttentionID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public string Remark { get; set; }
    }
}
