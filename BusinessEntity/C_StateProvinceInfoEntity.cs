/*
 * Carries one state or province row, with links to a country and a parent held as bare nullable
 * numbers. EntityID is a text view of ProvinceID.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_stateprovinceinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class C_StateProvinceInfoEntity
    {
        /// <summary>The key, ProvinceID, as text.</summary>
        public string EntityID
        {
            // A null ProvinceID gives "", and 12 gives "12".
            get { return Convert.ToString(ProvinceID); }
            // Null or "" sets ProvinceID to null. Text past long.MaxValue throws
            // OverflowException.
            set { ProvinceID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AreaCode { get; set; }
        public string Code { get; set; }
        public long? CountryID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string IDCode { get; set; }
        public string Keyword { get; set; }
        /// <summary>
        /// ParentID and TreeID are stored independently. The class builds no hierarchy from them
        /// and checks for no cycle.
        /// </summary>
        public long? ParentID { get; set; }
        public string PostCode { get; set; }
        public long? ProvinceID { get; set; }
        public string ProvinceName { get; set; }
        public string Remark { get; set; }
        public string ShortName { get; set; }
        public int? SortNo { get; set; }
        public string TreeID { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
