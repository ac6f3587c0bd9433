/*
 * Carries one works row, combining descriptive text, pricing, counters, flags, type codes and
 * audit fields in nullable properties. EntityID gives the WorksID key as text and parses text back
 * into it, sharing the one stored value.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_worksinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_WorksInfoEntity
    {
        /// <summary>The key, WorksID, as text.</summary>
        public string EntityID
        {
            // A null WorksID reads as an empty string, and 1024 reads as "1024".
            get { return Convert.ToString(WorksID); }
            set { WorksID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Address { get; set; }
        public bool? AllowComments { get; set; }
        public long? CollectCount { get; set; }
        public long? CommentCount { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        /// <summary>
        /// CurrentPrice and TotalPrice are decimal?, while TotalArea and Integrity are double?, so
        /// prices stay exact in base ten and the double values may carry binary rounding.
        /// </summary>
        public decimal? CurrentPrice { get; set; }
        public long? CustomerID { get; set; }
        public long? DeepenDesigner { get; set; }
        public long? DesignStyle { get; set; }
        public long? DiquID { get; set; }
        public long? IndustryType { get; set; }
        public double? Integrity { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsRec { get; set; }
        public bool? IsShow { get; set; }
        public string MainUrl { get; set; }
        public string OrderNo { get; set; }
        public string ProjectBrief { get; set; }
        public string ProjectName { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// SortNo is int? while counters such as ViewCount are long?.
        /// </summary>
        public int? SortNo { get; set; }
        public long? SpaceType { get; set; }
        public double? TotalArea { get; set; }
        public decimal? TotalPrice { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? ViewBonus { get; set; }
        public long? ViewCount { get; set; }
        public string WorksCode { get; set; }
        public long? WorksID { get; set; }
        /// <summary>
        /// WorksStatus is a long? code with no range checked in this class.
        /// </summary>
        public long? WorksStatus { get; set; }
    }
}
