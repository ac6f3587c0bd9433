namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_orderevaluationdetail, with the properties that its DBO mappings name.
    /// </summary>
    public class D_OrderEvaluationDetailEntity
    {
        /// <summary>The key, DetailID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DetailID); }
            set { DetailID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public string DetailCode { get; set; }
        public long? DetailID { get; set; }
        public long? EvaluationCatalog { get; set; }
        public long? EvaluationID { get; set; }
        public double? Star { get; set; }
    }
}
