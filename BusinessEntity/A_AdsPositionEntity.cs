/*
 * Carries one advertisement position row. EntityID keeps no state of its own; it is a text view
 * over PositionID.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_a_adsposition, with the properties that its DBO mappings name.
    /// </summary>
    public class A_AdsPositionEntity
    {
        /// <summary>The key, PositionID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(PositionID); }
            // Null or empty text sets PositionID to null, which undoes the getter's empty string
            // for a null key. "7" stores 7. Digits beyond the long range make long.Parse throw
            // OverflowException.
            set { PositionID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsEnable { get; set; }
        public string PosDesc { get; set; }
        public long? PosHeight { get; set; }
        public string PosImage { get; set; }
        public long? PosWidth { get; set; }
        public string PositionCode { get; set; }
        public long? PositionID { get; set; }
        public string PositionInfo { get; set; }
        public long? PositionType { get; set; }
        /// <summary>
        /// Price is a decimal rather than a floating-point type, so amounts such as 0.10 are held
        /// exactly in base ten.
        /// </summary>
        public decimal? Price { get; set; }
        public string Remark { get; set; }
        public long? Unit { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
