/*
 * Describes how the fields of a payment method record pair with database columns and procedure
 * parameters, and routes get, remove, insert, update and list operations to stored procedures. The
 * constructor fills three mapping sets for each of three flavours: SQL Server SqlDbType values,
 * System.Data.OracleClient OracleType values and provider-neutral DbType values. Each operation
 * method inspects the runtime type of dac.conn. For an Oracle connection it calls a procedure in
 * the PKG_C_PAYMENTMETHODINFO package, otherwise a plainly named stored procedure, always through
 * an inherited DBO helper. The dac field must be assigned before any operation runs, since each of
 * them reads dac.conn.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;


namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Inherits the mapping arrays, the dac field and the GetByKey, RemoveByKey, InsertEntity,
    /// UpdateByKey and GetAllBySP helpers from DBO; this class adds the field lists and the choice
    /// of procedure name per connection type.
    /// </summary>
    public class C_PaymentMethodInfoDBOBase : DBO
    {
        /// <summary>
        /// Runs on every construction, including through both C_PaymentMethodInfoDBO constructors,
        /// and assigns fresh collections to slots 0, 1 and 2 of the SqlDBMapping, OracleDBMapping
        /// and DBMapping arrays, so each array must already hold at least three slots when this
        /// runs.
        /// </summary>
        public C_PaymentMethodInfoDBOBase()
        {
            // Slot 0 lists all 16 fields, PaymentMethodID included, and the first string of each
            // entry carries no parameter prefix, unlike slots 1 and 2.
            SqlDBMapping[0] = new DBMappingCollection();
            // The trailing number is the size given to the mapping; text fields use 1024 except
            // PaymentMethodCode (128), PaymentName and VisibleName (256) and Remark (4000), and
            // the same sizes recur in every slot and flavour.
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("ClassName", "ClassName", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("ConfigureArgs", "ConfigureArgs", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("ConfigurePath", "ConfigurePath", SqlDbType.NVarChar, 1024));
            // CreateTime uses size 21 for a DateTime, the same value in all three flavours.
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            // CreatorID and PaymentMethodID are BigInt with size 8 here, Number with size 8 in the
            // Oracle sets and Int64 in the neutral sets.
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("EncryptionParameter", "EncryptionParameter", SqlDbType.NVarChar, 1024));
            // IsActive is a Bit here and Boolean in the neutral sets, but a one-character Char in
            // the Oracle sets, so on Oracle the flag is declared as a single character rather than
            // a bit.
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("IsActive", "IsActive", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("PaymentDescription", "PaymentDescription", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("PaymentMethodCode", "PaymentMethodCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("PaymentMethodID", "PaymentMethodID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("PaymentName", "PaymentName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("ReturnPath", "ReturnPath", SqlDbType.NVarChar, 1024));
            // SortNo is the only 32-bit integer field: Int with size 4 here, Int32 in both the
            // Oracle and DbType sets.
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[0].Add((DBMapping)new SqlDBMapping("VisibleName", "VisibleName", SqlDbType.NVarChar, 256));
            // Slot 1 uses @-prefixed names and holds the other 15 fields but not PaymentMethodID;
            // the second string still equals the unprefixed name used in slot 0.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@ClassName", "ClassName", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@ConfigureArgs", "ConfigureArgs", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@ConfigurePath", "ConfigurePath", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@EncryptionParameter", "EncryptionParameter", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@IsActive", "IsActive", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@PaymentDescription", "PaymentDescription", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@PaymentMethodCode", "PaymentMethodCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@PaymentName", "PaymentName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@ReturnPath", "ReturnPath", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[1].Add((DBMapping)new SqlDBMapping("@VisibleName", "VisibleName", SqlDbType.NVarChar, 256));
            // Slot 2 holds only @PaymentMethodID, the one field absent from slot 1, so slots 1 and
            // 2 together cover all 16 fields.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add((DBMapping)new SqlDBMapping("@PaymentMethodID", "PaymentMethodID", SqlDbType.BigInt, 8));
            // The Oracle sets repeat the SQL Server layout field for field, with OracleType values
            // in place of SqlDbType.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("ClassName", "ClassName", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("ConfigureArgs", "ConfigureArgs", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("ConfigurePath", "ConfigurePath", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("EncryptionParameter", "EncryptionParameter", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("IsActive", "IsActive", OracleType.Char, 1));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("PaymentDescription", "PaymentDescription", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("PaymentMethodCode", "PaymentMethodCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("PaymentMethodID", "PaymentMethodID", OracleType.Number, 8));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("PaymentName", "PaymentName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("ReturnPath", "ReturnPath", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[0].Add((DBMapping)new OracleDBMapping("VisibleName", "VisibleName", OracleType.NVarChar, 256));
            // Oracle parameter names use a V_ prefix instead of @; as in the SQL Server slot 1,
            // PaymentMethodID is left out here.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_ClassName", "ClassName", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_ConfigureArgs", "ConfigureArgs", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_ConfigurePath", "ConfigurePath", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_EncryptionParameter", "EncryptionParameter", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_IsActive", "IsActive", OracleType.Char, 1));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_PaymentDescription", "PaymentDescription", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_PaymentMethodCode", "PaymentMethodCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_PaymentName", "PaymentName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_ReturnPath", "ReturnPath", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[1].Add((DBMapping)new OracleDBMapping("V_VisibleName", "VisibleName", OracleType.NVarChar, 256));
            // Oracle counterpart of slot 2: V_PaymentMethodID alone, typed Number with size 8.
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add((DBMapping)new OracleDBMapping("V_PaymentMethodID", "PaymentMethodID", OracleType.Number, 8));
            // The neutral sets are built from plain DBMapping objects without a cast, and slot 0
            // again holds all 16 fields.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("ClassName", "ClassName", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ConfigureArgs", "ConfigureArgs", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ConfigurePath", "ConfigurePath", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EncryptionParameter", "EncryptionParameter", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("IsActive", "IsActive", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("PaymentDescription", "PaymentDescription", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("PaymentMethodCode", "PaymentMethodCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("PaymentMethodID", "PaymentMethodID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("PaymentName", "PaymentName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("ReturnPath", "ReturnPath", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("VisibleName", "VisibleName", DbType.String, 256));
            // Unlike the two provider-specific slot 1 sets, this one puts no prefix on its names,
            // so its first and second strings are identical; it still omits PaymentMethodID.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("ClassName", "ClassName", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ConfigureArgs", "ConfigureArgs", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ConfigurePath", "ConfigurePath", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EncryptionParameter", "EncryptionParameter", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("IsActive", "IsActive", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("PaymentDescription", "PaymentDescription", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("PaymentMethodCode", "PaymentMethodCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("PaymentName", "PaymentName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("ReturnPath", "ReturnPath", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("VisibleName", "VisibleName", DbType.String, 256));
            // Slot 2 again holds just PaymentMethodID, here without any prefix.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("PaymentMethodID", "PaymentMethodID", DbType.Int64, 8));
        }

        /// <summary>
        /// Builds a blank entity carrying only the given EntityID, lets
        /// GetC_PaymentMethodInfoEntity look it up, and returns that same instance; the ID string
        /// is passed on without checks, so null or empty reaches the lookup as is.
        /// </summary>
        public virtual C_PaymentMethodInfoEntity GetC_PaymentMethodInfoEntityByID(string entityID)
        {
            C_PaymentMethodInfoEntity item = new C_PaymentMethodInfoEntity();
            item.EntityID = entityID;
            GetC_PaymentMethodInfoEntity(item);
            return item;
        }

        /// <summary>
        /// Works on the caller's entity rather than returning a new one; which procedure runs
        /// depends on the connection type tested below.
        /// </summary>
        public virtual void GetC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            // GetType returns the connection's runtime type, so this is true when dac.conn is a
            // System.Data.OracleClient OracleConnection (or of a type OracleConnection derives
            // from); a SqlConnection or any other type takes the else branch, and a null dac or
            // conn throws NullReferenceException here. The same test opens each of the five
            // operations.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle lookups call GETS_C_PAYMENTMETHODINFO, addressed with its
                // PKG_C_PAYMENTMETHODINFO package prefix.
                base.GetByKey("PKG_C_PAYMENTMETHODINFO.GETS_C_PAYMENTMETHODINFO", item);
            }
            else
            {
// Non-Oracle lookups call a stored procedure that shares this method's name.
base.GetByKey("GetC_PaymentMethodInfoEntity", item);
            }
        }

        /// <summary>
        /// Same pattern as the lookup by ID: a new entity with only EntityID set is handed to
        /// RemoveC_PaymentMethodInfoEntity, and nothing is returned.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            C_PaymentMethodInfoEntity item = new C_PaymentMethodInfoEntity();
            item.EntityID = entityID;
            RemoveC_PaymentMethodInfoEntity(item);
        }

        /// <summary>
        /// Deletion goes through RemoveByKey with the whole entity; when reached from
        /// RemoveEntityByID, only EntityID is set on it.
        /// </summary>
        public virtual void RemoveC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle uses the package's DEL_ procedure, while the other branch calls
                // DeleteC_PaymentMethodInfoEntity, whose name starts with Delete rather than
                // Remove.
                base.RemoveByKey("PKG_C_PAYMENTMETHODINFO.DEL_C_PAYMENTMETHODINFO", item);
            }
            else
            {
                base.RemoveByKey("DeleteC_PaymentMethodInfoEntity", item);
            }
        }

        /// <summary>
        /// Hands the caller's entity to InsertEntity, with the package's INS_ procedure on Oracle
        /// or InsertC_PaymentMethodInfoEntity elsewhere; this method returns nothing itself.
        /// </summary>
        public virtual void InsertC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_C_PAYMENTMETHODINFO.INS_C_PAYMENTMETHODINFO", item);
            }
            else
            {
                base.InsertEntity("InsertC_PaymentMethodInfoEntity", item);
            }
        }

        /// <summary>
        /// Updates through UpdateByKey; the Oracle branch names the package's UPD_ procedure, the
        /// other branch a procedure named like this method.
        /// </summary>
        public virtual void UpdateC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.UpdateByKey("PKG_C_PAYMENTMETHODINFO.UPD_C_PAYMENTMETHODINFO", item);
            }
            else
            {
                base.UpdateByKey("UpdateC_PaymentMethodInfoEntity", item);
            }
        }

        /// <summary>
        /// Returns the list GetAllBySP produces for the given args; an empty entity is passed
        /// alongside them, and the dictionary is forwarded unread.
        /// </summary>
        public virtual List<C_PaymentMethodInfoEntity> GetC_PaymentMethodInfoCollection(Dictionary<string, object> args)
        {
            C_PaymentMethodInfoEntity item = new C_PaymentMethodInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Casting through object compiles whatever type GetAllBySP declares, and at run
                // time throws InvalidCastException unless the result really is a
                // List<C_PaymentMethodInfoEntity>; a null result passes through as null.
                return (List<C_PaymentMethodInfoEntity>)(object)base.GetAllBySP("PKG_C_PAYMENTMETHODINFO.GETM_C_PAYMENTMETHODINFO", item, args);
            }
            else
            {
                // Non-Oracle connections call GetC_PaymentMethodInfoCollection, the same name as
                // this method, with the same cast.
                return (List<C_PaymentMethodInfoEntity>)(object)base.GetAllBySP("GetC_PaymentMethodInfoCollection", item, args);
            }
        }
    }
}
