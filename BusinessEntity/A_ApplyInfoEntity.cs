/*
 * Carries one application row. EntityID reads and writes ApplyID as text, so a change through
 * either one shows in the other. PositionID is held as a plain nullable number, and no link to
 * another row is checked here.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_a_applyinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class A_ApplyInfoEntity
    {
        /// <summary>The key, ApplyID, as text.</summary>
        public string EntityID
        {
            // A null ApplyID yields an empty string, because Convert.ToString receives a null
            // object.
            get { return Convert.ToString(ApplyID); }
            // Text that is not a number, such as "A12", throws FormatException from long.Parse,
            // and ApplyID keeps its old value.
            set { ApplyID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? ApplayStatus { get; set; }
        public string Applicant { get; set; }
        public string ApplyCode { get; set; }
        public string ApplyCompany { get; set; }
        public long? ApplyID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public long? PositionID { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
