/*
 * Carries one user row as nullable properties keyed by UserID; EntityID is that key in text form.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_s_userinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class S_UserInfoEntity
    {
        /// <summary>The key, UserID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(UserID); }
            // Setting "" or null clears UserID, while text outside the long range, such as
            // "99999999999999999999", makes long.Parse throw OverflowException.
            set { UserID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? BuMenID { get; set; }
        public string BuMenName { get; set; }
        public string CardNo { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? DiquID { get; set; }
        /// <summary>
        /// IsDeleted and IsEnable are bool?, so null is neither true nor false and needs its own
        /// handling.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public bool? IsEnable { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public string UserCode { get; set; }
        public string UserDesc { get; set; }
        public long? UserID { get; set; }
        public string UserName { get; set; }
    }
}
