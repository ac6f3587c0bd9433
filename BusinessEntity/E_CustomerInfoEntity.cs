/*
 * Holds one customer row as freely settable nullable fields, with EntityID giving text access to
 * the CustomerID key. The nested ProcedureType sets Select, Insert and Delete to explicit values
 * 0, 1 and 2, so reordering the names would not change any number. Nothing in the class checks or
 * links its fields, and callers may set them in any order.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customerinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerInfoEntity
    {
        /// <summary>The key, CustomerID, as text.</summary>
        public string EntityID
        {
            // A null CustomerID reaches Convert.ToString as a null object and comes back as an
            // empty string, not null. A CustomerID of 42 comes back as "42".
            get { return Convert.ToString(CustomerID); }
            // Null or empty text clears the key, so an empty string read from the getter goes back
            // in as null. Any other text goes through long.Parse: " 7 " gives 7. Text such as
            // "abc", or text that is only spaces, throws FormatException. A value past the long
            // range throws OverflowException. In each of these failures CustomerID keeps its old
            // value.
            set { CustomerID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? AttentionCount { get; set; }
        public DateTime? Birthday { get; set; }
        public string BriefIntro { get; set; }
        public string CardNo { get; set; }
        public DateTime? CreateTIme { get; set; }
        public long? CustomerCatalog { get; set; }
        public string CustomerCode { get; set; }
        public long? CustomerID { get; set; }
        public string CustomerName { get; set; }
        public long? CustomerStatus { get; set; }
        public long? CustomerType { get; set; }
        public string DesignIdea { get; set; }
        public string DetailAddress { get; set; }
        public long? DiquID { get; set; }
        public long? EconomicIncome { get; set; }
        public long? EducationLevel { get; set; }
        public string Email { get; set; }
        public DateTime? EntryDate { get; set; }
        public string Fax { get; set; }
        public long? Gender { get; set; }
        public string GoodArea { get; set; }
        public string GoodProject { get; set; }
        public string IDCode { get; set; }
        public long? ImageID { get; set; }
        public string ImagePath { get; set; }
        public string InvitationCode { get; set; }
        public string Keyword { get; set; }
        public string LoginName { get; set; }
        public long? MaritalStatus { get; set; }
        /// <summary>
        /// MemberBonus is an int, so its range stops at int.MaxValue, below the long fields around
        /// it. MemberStar is a double and can hold a fraction such as 4.5.
        /// </summary>
        public int? MemberBonus { get; set; }
        public long? MemberLevel { get; set; }
        public double? MemberStar { get; set; }
        public string Mobile { get; set; }
        public string NickName { get; set; }
        public long? OnLineStatus { get; set; }
        public long? PassportType { get; set; }
        public string Password { get; set; }
        public string Phone { get; set; }
        public string PostCode { get; set; }
        public long? ProvinceID { get; set; }
        public long? RefereeID { get; set; }
        public string Remark { get; set; }
        public long? Residence { get; set; }
        public string University { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string WorkTime { get; set; }

        /// <summary>Names the mapping slots of E_CustomerInfoDBOBase.</summary>
        public enum ProcedureType { Select = 0, Insert = 1, Delete = 2 }
    }
}
