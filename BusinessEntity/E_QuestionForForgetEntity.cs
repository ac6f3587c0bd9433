namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_questionforforget, with the properties that its DBO mappings name.
    /// </summary>
    public class E_QuestionForForgetEntity
    {
        /// <summary>The key, QuestionID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(QuestionID); }
            set { QuestionID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Keyword { get; set; }
        public string Question { get; set; }
        public long? QuestionID { get; set; }
        public string Remark { get; set; }
    }
}
