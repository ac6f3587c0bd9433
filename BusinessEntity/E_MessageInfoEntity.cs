/*
 * Carries one message row keyed by MessageID, with sender, target and template references
 * (CustomerID, RoleID, DiquID, TemplateID) as plain longs that nothing here checks.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_messageinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_MessageInfoEntity
    {
        /// <summary>The key, MessageID, as text.</summary>
        public string EntityID
        {
            // A null MessageID reads as an empty string, which the setter maps back to null. A
            // MessageID of 5 reads as "5".
            get { return Convert.ToString(MessageID); }
            set { MessageID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? CustomerID { get; set; }
        public long? CustomerType { get; set; }
        public long? DiquID { get; set; }
        public string Flag { get; set; }
        /// <summary>
        /// IsSystem is a nullable bool, so IsSystem == true and IsSystem == false are both false
        /// while it is null.
        /// </summary>
        public bool? IsSystem { get; set; }
        public long? MessageCatalog { get; set; }
        public string MessageCode { get; set; }
        public string MessageContent { get; set; }
        public long? MessageID { get; set; }
        public string MessageTitle { get; set; }
        public long? MessageType { get; set; }
        public string Remark { get; set; }
        public long? RoleID { get; set; }
        public long? SendType { get; set; }
        public long? TemplateID { get; set; }
    }
}
