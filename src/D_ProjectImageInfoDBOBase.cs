/*
 * Maps the project image record's 22 fields to column and parameter definitions for SQL Server,
 * Oracle and a provider-neutral DbType form. It then sends get, remove, insert, update and list
 * calls through helpers inherited from DBO. The constructor fills three mapping sets for each
 * provider family. Index 0 lists every field by bare name, index 1 lists the 21 fields other than
 * ImageID under parameter-style names, and index 2 holds only ImageID. Each data method tests the
 * connection held in dac on every call and picks either a fixed Oracle name or a name built from
 * the entity type, then hands the entity to the matching helper.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// ProjectImageInfoDBOBase methods.
    /// </summary>
    public class D_ProjectImageInfoDBOBase : DBO
    {
        /// <summary>
        /// Fills the mapping arrays inherited from DBO and does not touch the database. A field
        /// other than ImageID appears in sets 0 and 1 of all three families, and ImageID in sets 0
        /// and 2, so each field is declared in six places. Adding, removing or retyping a field
        /// means editing every one of them.
        /// </summary>
        public D_ProjectImageInfoDBOBase()
        {
            #region SQL

            #region SqlDBMapping[0]

            // Set 0 names each entry by the bare field name in both positions, with its SQL Server
            // type and size, unlike sets 1 and 2 where the first name carries a prefix.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("FileSize", "FileSize", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("FileType", "FileType", SqlDbType.BigInt, 8));
            // The size numbers for text fields (128 here, up to 4000 for Remark) recur unchanged
            // in every set of every family, so a width change must be made in each place.
            SqlDBMapping[0].Add(new SqlDBMapping("ImageCode", "ImageCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageDesc", "ImageDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageID", "ImageID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageName", "ImageName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageUrl", "ImageUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsIncludeProduct", "IsIncludeProduct", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("OrderID", "OrderID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ProjectID", "ProjectID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("SourceFile", "SourceFile", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("SourceFileType", "SourceFileType", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("SpaceTtype", "SpaceTtype", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));

            #endregion

            #region SqlDBMapping[1]

            // Set 1 pairs an '@'-prefixed name with the bare field name, e.g. @CatalogID with
            // CatalogID, for 21 fields. ImageID is the only field left out and appears alone in
            // set 2, so sets 1 and 2 together cover the same 22 fields as set 0.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@CatalogID", "CatalogID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@FileSize", "FileSize", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@FileType", "FileType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageCode", "ImageCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageDesc", "ImageDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageName", "ImageName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageUrl", "ImageUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsIncludeProduct", "IsIncludeProduct", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@OrderID", "OrderID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ProjectID", "ProjectID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@SourceFile", "SourceFile", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@SourceFileType", "SourceFileType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@SpaceTtype", "SpaceTtype", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));

            #endregion

            #region SqlDBMapping[2]

            // Set 2 carries only the ImageID pairing, the one field absent from set 1.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@ImageID", "ImageID", SqlDbType.BigInt, 8));

            #endregion

            #endregion

            #region Oracle

            #region OracleDBMapping[0]

            // The Oracle sets repeat the SQL Server sets field for field, with OracleType in place
            // of SqlDbType: BigInt and Float fields both become Number with size 8, and the Int
            // field SortNo becomes Int32.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("FileSize", "FileSize", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("FileType", "FileType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageCode", "ImageCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageDesc", "ImageDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageID", "ImageID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageName", "ImageName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageUrl", "ImageUrl", OracleType.NVarChar, 1024));
            // The three flag fields that are Bit in the SQL Server sets are declared here as
            // one-character Char, and they stay that way in Oracle set 1.
            OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsIncludeProduct", "IsIncludeProduct", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("OrderID", "OrderID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ProjectID", "ProjectID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("SourceFile", "SourceFile", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("SourceFileType", "SourceFileType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("SpaceTtype", "SpaceTtype", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8));

            #endregion

            #region OracleDBMapping[1]

            // Oracle parameter names carry a V_ prefix where the SQL Server set uses '@'; the bare
            // name after the prefix is the same, e.g. V_CatalogID pairs with CatalogID, and
            // ImageID is again left out.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogID", "CatalogID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_FileSize", "FileSize", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_FileType", "FileType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageCode", "ImageCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageDesc", "ImageDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageName", "ImageName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageUrl", "ImageUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsIncludeProduct", "IsIncludeProduct", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_OrderID", "OrderID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectID", "ProjectID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SourceFile", "SourceFile", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SourceFileType", "SourceFileType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SpaceTtype", "SpaceTtype", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8));

            #endregion

            #region OracleDBMapping[2]

            // As in the SQL Server family, ImageID alone sits in set 2, here under the name
            // V_ImageID.
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_ImageID", "ImageID", OracleType.Number, 8));

            #endregion

            #endregion

            #region DBMapping[0]

            // The provider-neutral sets use System.Data.DbType. BigInt fields become Int64, the
            // flag fields Boolean and the NVarChar fields String. FileSize, a Float in the SQL
            // Server set and a Number in the Oracle set, becomes Decimal here.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("FileSize", "FileSize", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("FileType", "FileType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ImageCode", "ImageCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ImageDesc", "ImageDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ImageID", "ImageID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ImageName", "ImageName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("ImageUrl", "ImageUrl", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("IsIncludeProduct", "IsIncludeProduct", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("OrderID", "OrderID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ProjectID", "ProjectID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("SourceFile", "SourceFile", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("SourceFileType", "SourceFileType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("SpaceTtype", "SpaceTtype", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));

            #endregion

            #region DBMapping[1]

            // Unlike the two provider families, neutral set 1 uses bare names with no prefix in
            // both positions, while still omitting ImageID.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("FileSize", "FileSize", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("FileType", "FileType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("ImageCode", "ImageCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("ImageDesc", "ImageDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ImageName", "ImageName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("ImageUrl", "ImageUrl", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("IsIncludeProduct", "IsIncludeProduct", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("OrderID", "OrderID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("ProjectID", "ProjectID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("SourceFile", "SourceFile", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("SourceFileType", "SourceFileType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("SpaceTtype", "SpaceTtype", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));

            #endregion

            #region DBMapping[2]

            // ImageID alone by bare name, matching index 2 in the other two families.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("ImageID", "ImageID", DbType.Int64, 8));

            #endregion

        }

        /// <summary>
        /// Gets a ProjectImageInfo by entityID.
        /// </summary>
        /// <returns>The ProjectImageInfoEntity information be returned.</returns>
        public virtual D_ProjectImageInfoEntity GetD_ProjectImageInfoEntityByID(string entityID)
        {
            // The new entity has only EntityID set before it is passed down. The method returns
            // that same instance, so the caller receives whatever GetD_ProjectImageInfoEntity sets
            // on it.
            D_ProjectImageInfoEntity item = new D_ProjectImageInfoEntity();
            item.EntityID = entityID;
            GetD_ProjectImageInfoEntity(item);
            return item;
        }

        /// <summary>
        /// Gets a ProjectImageInfo.
        /// </summary>
        public virtual void GetD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
        {
            // Type.IsAssignableFrom on the runtime type of dac.conn is true when that connection
            // is an OracleConnection and false for SqlConnection. The test runs again in each data
            // method, so whichever connection dac holds at call time decides the name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle calls use this fixed dotted name; the other methods follow the same
                // pattern with GETS_, DEL_, INS_, UPD_ and GETM_ as the only difference in the
                // part after the dot.
                GetByKey("PKG_D_PROJECTIMAGEINFO.GETS_D_PROJECTIMAGEINFO", item);
            }
            else
            {
                // The name is built from the entity type and resolves to
                // "GetD_ProjectImageInfoEntity". Renaming the entity class changes this name, so
                // anything in the database matched by it must be renamed too.
                GetByKey("Get" + typeof(D_ProjectImageInfoEntity).Name, item);
            }
        }

        /// <summary>
        /// Removes a ProjectImageInfo by ID.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Builds an entity carrying only EntityID so removal can reuse the entity-based
            // overload; no other field is set on it.
            D_ProjectImageInfoEntity item = new D_ProjectImageInfoEntity();
            item.EntityID = entityID;
            RemoveD_ProjectImageInfoEntity(item);
        }

        /// <summary>
        /// Removes a ProjectImageInfo.
        /// </summary>
        public virtual void RemoveD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
        {
            // Same provider test as the get path, choosing between the Oracle DEL_ name and the
            // type-derived delete name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_D_PROJECTIMAGEINFO.DEL_D_PROJECTIMAGEINFO", item);
            }
            else
            {
                // Resolves to "DeleteD_ProjectImageInfoEntity" from the type name, so it also
                // follows any rename of the entity class.
                RemoveByKey("Delete" + typeof(D_ProjectImageInfoEntity).Name, item);
            }
        }

        /// <summary>
        /// Inserts a ProjectImageInfo into database.
        /// </summary>
        public virtual void InsertD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
        {
            // The entity is passed on as given: no field is checked, trimmed or defaulted here, so
            // null or unset values reach InsertEntity unchanged.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_D_PROJECTIMAGEINFO.INS_D_PROJECTIMAGEINFO", item);
            }
            else
            {
                // Resolves to "InsertD_ProjectImageInfoEntity" on any connection that is not
                // Oracle.
                InsertEntity("Insert" + typeof(D_ProjectImageInfoEntity).Name, item);
            }
        }

        /// <summary>
        /// Updates a ProjectImageInfo.
        /// </summary>
        public virtual void UpdateD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
        {
            // As with insert, no field is validated before the entity reaches UpdateByKey, so the
            // caller must fill every value it wants written.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_D_PROJECTIMAGEINFO.UPD_D_PROJECTIMAGEINFO", item);
            }
            else
            {
                // Resolves to "UpdateD_ProjectImageInfoEntity" on any connection that is not
                // Oracle.
                UpdateByKey("Update" + typeof(D_ProjectImageInfoEntity).Name, item);
            }
        }

        /// <summary>
        /// Gets a ProjectImageInfo collection.
        /// </summary>
        public virtual List<D_ProjectImageInfoEntity> GetD_ProjectImageInfoCollection(Dictionary<string, object> args)
        {
            // An empty entity is created only to be passed alongside args. The dictionary itself
            // goes through unchanged, and a null dictionary is not checked here.
            D_ProjectImageInfoEntity entity = new D_ProjectImageInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The cast through object compiles whatever GetAllBySP's declared return type is.
                // If the returned object is not a List<D_ProjectImageInfoEntity>, it throws
                // InvalidCastException at run time; a null result passes through as null.
                return (List<D_ProjectImageInfoEntity>)(object)GetAllBySP("PKG_D_PROJECTIMAGEINFO.GETM_D_PROJECTIMAGEINFO", entity, args);
            }
            else
            {
                // Unlike the other non-Oracle names, this one is a literal string, so renaming the
                // entity type leaves it as "GetD_ProjectImageInfoCollection".
                return (List<D_ProjectImageInfoEntity>)(object)GetAllBySP("GetD_ProjectImageInfoCollection", entity, args);
            }
        }
    }
}
