/*
 * Carries one country row. EntityID is a text view of CountryID. The ISO code members and the
 * Allows flags are stored as given, without format or length checks.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_countryinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class C_CountryInfoEntity
    {
        /// <summary>The key, CountryID, as text.</summary>
        public string EntityID
        {
            // A null CountryID reads as "".
            get { return Convert.ToString(CountryID); }
            // Null or "" clears CountryID. Any other text must parse as a whole long, or
            // long.Parse throws.
            set { CountryID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public bool? AllowsBilling { get; set; }
        public bool? AllowsRegistration { get; set; }
        public bool? AllowsShipping { get; set; }
        public string ChineseName { get; set; }
        public long? CountryID { get; set; }
        public string CountryName { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        /// <summary>
        /// Because this is an int, a code written with leading zeros, such as 040, is stored as 40
        /// and loses its zeros.
        /// </summary>
        public int? NumericISOCode { get; set; }
        public bool? Published { get; set; }
        public string Remark { get; set; }
        public int? SortNo { get; set; }
        public string ThreeLetterISOCode { get; set; }
        public string TwoLetterISOCode { get; set; }
    }
}
