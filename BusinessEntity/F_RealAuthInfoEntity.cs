/*
 * Carries the fields of one row as nullable properties. EntityID and AuthID are two views of one
 * value, so setting either one changes what the other returns.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_realauthinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_RealAuthInfoEntity
    {
        /// <summary>The key, AuthID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(AuthID); }
            // Null or empty text clears AuthID, so the empty string read back from a null key
            // round-trips. Other text goes through long.Parse, which throws on letters or on
            // values beyond the long range.
            set { AuthID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AccountName { get; set; }
        public string Address { get; set; }
        public decimal? Amount { get; set; }
        public string AuthCode { get; set; }
        public long? AuthID { get; set; }
        public long? AuthStatus { get; set; }
        public string BankAddress { get; set; }
        public string BankName { get; set; }
        public long? CardID { get; set; }
        public string CardNo { get; set; }
        public long? CityID { get; set; }
        public string CityName { get; set; }
        public DateTime? ConfirmTime { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? CustomerID { get; set; }
        public decimal? DayMax { get; set; }
        public string IDCode { get; set; }
        public string Mobile { get; set; }
        public decimal? OnceMax { get; set; }
        public long? OrgID { get; set; }
        public string Phone { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Retries is int? while the other whole-number fields are long?, so a count copied in from
        /// one of them must fit in 32 bits.
        /// </summary>
        public int? Retries { get; set; }
        public string UpdateContent { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? UpdatorType { get; set; }
    }
}
