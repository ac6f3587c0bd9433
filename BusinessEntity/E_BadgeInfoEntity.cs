/*
 * Holds one badge row, with name, descriptions, icon and intro links, validity times and type
 * codes in nullable properties. EntityID maps BadgeID to and from text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_badgeinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_BadgeInfoEntity
    {
        /// <summary>The key, BadgeID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(BadgeID); }
            // "12" sets BadgeID to 12, an empty string sets it to null, and non-numeric text
            // throws FormatException.
            set { BadgeID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? BadgeCatalog { get; set; }
        public string BadgeDesc { get; set; }
        public long? BadgeID { get; set; }
        public string BadgeName { get; set; }
        public bool? CanSelfChoice { get; set; }
        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        /// <summary>
        /// EffectiveTime and ExpireTime are not checked against each other here.
        /// </summary>
        public DateTime? EffectiveTime { get; set; }
        public DateTime? ExpireTime { get; set; }
        public string IconUrl { get; set; }
        public string IntroUrl { get; set; }
        public string Keyword { get; set; }
        public long? ObjectType { get; set; }
        public string Remark { get; set; }
    }
}
