namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_getpasswordanswer, with the properties that its DBO mappings name.
    /// </summary>
    public class E_GetPasswordAnswerEntity
    {
        /// <summary>The key, AnswerID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(AnswerID); }
            set { AnswerID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Answer { get; set; }
        public long? AnswerID { get; set; }
        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public string Keyword { get; set; }
        public string Question { get; set; }
        public long? QuestionID { get; set; }
        public string Remark { get; set; }
    }
}
