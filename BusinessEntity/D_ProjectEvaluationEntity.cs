/*
 * Holds one project evaluation row in nullable properties. EntityID converts the EvaluationID key
 * between long? and text in both directions.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectevaluation, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectEvaluationEntity
    {
        /// <summary>The key, EvaluationID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(EvaluationID); }
            // long.Parse accepts a leading sign and surrounding white space, so " -3 " sets
            // EvaluationID to -3. Null or empty text sets it to null.
            set { EvaluationID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? EvaluationCatalog { get; set; }
        public string EvaluationCode { get; set; }
        public string EvaluationDesc { get; set; }
        public long? EvaluationID { get; set; }
        public long? EvaluationObject { get; set; }
        public long? EvaluationObjectType { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public long? ProjectID { get; set; }
        /// <summary>
        /// Star is int? here, so it holds only whole numbers, unlike a double field.
        /// </summary>
        public int? Star { get; set; }
    }
}
