/*
 * Holds one deal record on a customer badge, with before and after status codes, operator fields
 * and times, all nullable. EntityID exposes DealID as text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customerbadgedealinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerBadgeDealInfoEntity
    {
        /// <summary>The key, DealID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DealID); }
            // Null or empty input sets DealID to null. Any other text must parse as a long, or the
            // setter throws and DealID keeps its old value.
            set { DealID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? AfterStatus { get; set; }
        public long? BeforeStatus { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CustomerBadgeID { get; set; }
        public string DealCode { get; set; }
        public string DealDesc { get; set; }
        public long? DealID { get; set; }
        public DateTime? DealTime { get; set; }
        public long? OperatorID { get; set; }
        public long? OperatorTypeID { get; set; }
        public string Remark { get; set; }
        public string TypeName { get; set; }
    }
}
