/*
 * Carries one row of content fields as nullable properties, with EntityID as the text form of the
 * InfoID key.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_h_companyinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class H_CompanyInfoEntity
    {
        /// <summary>The key, InfoID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(InfoID); }
            set { InfoID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Content { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Icon { get; set; }
        public string InfoCode { get; set; }
        public long? InfoID { get; set; }
        public string InfoTitle { get; set; }
        /// <summary>
        /// IsShow is bool?, so it has three states; a check such as IsShow == true treats null the
        /// same as false.
        /// </summary>
        public bool? IsShow { get; set; }
        public string Keyword { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// SortNo is long?, and an ascending sort with the default comparer puts null values first.
        /// </summary>
        public long? SortNo { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
