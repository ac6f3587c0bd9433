/*
 * Carries one payment method row. EntityID reads and writes PaymentMethodID as text. ClassName,
 * ConfigurePath and ReturnPath are plain strings that the class neither loads nor checks.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_paymentmethodinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class C_PaymentMethodInfoEntity
    {
        /// <summary>The key, PaymentMethodID, as text.</summary>
        public string EntityID
        {
            // A null PaymentMethodID reads as an empty string.
            get { return Convert.ToString(PaymentMethodID); }
            // Null or empty text maps back to null, so the getter's "" round-trips. "x1" throws
            // FormatException from long.Parse.
            set { PaymentMethodID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        /// <summary>
        /// Stored as text only; nothing here resolves it to a type.
        /// </summary>
        public string ClassName { get; set; }
        public string ConfigureArgs { get; set; }
        public string ConfigurePath { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string EncryptionParameter { get; set; }
        public bool? IsActive { get; set; }
        public string Keyword { get; set; }
        public string PaymentDescription { get; set; }
        public string PaymentMethodCode { get; set; }
        public long? PaymentMethodID { get; set; }
        public string PaymentName { get; set; }
        public string Remark { get; set; }
        public string ReturnPath { get; set; }
        /// <summary>
        /// Nullable, so a row without SortNo stays null instead of sorting as 0.
        /// </summary>
        public int? SortNo { get; set; }
        public string VisibleName { get; set; }
    }
}
