/*
 * Carries one project row, with address, size, type codes, names and audit fields in nullable
 * properties. EntityID gives ProjectID as text for callers that pass keys as strings.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectInfoEntity
    {
        /// <summary>The key, ProjectID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ProjectID); }
            // Any non-empty value goes through long.Parse: "305" sets ProjectID to 305, while
            // "3.5" or "x" throws FormatException and leaves ProjectID unchanged.
            set { ProjectID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Address { get; set; }
        public long? BuildID { get; set; }
        public string CompanyName { get; set; }
        public string CoverUrl { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? DesignStyle { get; set; }
        public long? DiquID { get; set; }
        public long? FinishHeight { get; set; }
        /// <summary>
        /// Floor is a string while FloorHeight and FinishHeight are long?, so the two kinds of
        /// value are not interchangeable.
        /// </summary>
        public string Floor { get; set; }
        public long? FloorHeight { get; set; }
        public long? IndustryType { get; set; }
        public string OrderNo { get; set; }
        public string ProjectBrief { get; set; }
        public string ProjectCode { get; set; }
        public long? ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string Remark { get; set; }
        public string RoomNo { get; set; }
        public long? SpaceType { get; set; }
        public double? TotalArea { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
