namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_questionforforget, with the properties that its DBO mappings name.
    /// </summary>
    public class E_QuestionForForgetEntity
    {
        public string EntityID { get; set; }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Keyword { get; set; }
        public string Question { get; set; }
        public long? QuestionID { get; set; }
        public string Remark { get; set; }
    }
}
