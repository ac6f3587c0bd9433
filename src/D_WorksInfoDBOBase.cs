/*
 * Reads and writes works records through stored procedures, on top of the DBO base class and the
 * entity type D_WorksInfoEntity. The constructor fills three parallel mapping tables, one each for
 * SQL Server, Oracle and generic DbType parameters, that pair database column or parameter names
 * with entity property names. Each data method then checks whether the open connection in dac is
 * an OracleConnection. It picks a procedure inside the PKG_D_WORKSINFO package for Oracle, or a
 * plainly named procedure otherwise, and hands it and the entity to a DBO helper. The constructor
 * must have run before any method, since the helpers are given only a procedure name and an
 * entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;


namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_WorksInfo数据访问
    /// </summary>
    public class D_WorksInfoDBOBase : DBO
    {
        /// <summary>
        /// Every provider table has the same three slots, filled with the same properties in the
        /// same order: slot 0 lists all 32 columns including WorksID, slot 1 lists the 31 columns
        /// without WorksID, and slot 2 holds WorksID alone. Adding, renaming or resizing a column
        /// means editing the matching rows in all nine lists (WorksID only in slots 0 and 2);
        /// otherwise the SQL Server, Oracle and generic mappings drift apart.
        /// </summary>
        public D_WorksInfoDBOBase()
        {
			// Slot 0 for SQL Server uses the bare column name as the first argument, identical to
			// the property name, and is the only SQL Server list besides slot 2 that includes
			// WorksID.
			SqlDBMapping[0] = new DBMappingCollection();
			// The fourth argument follows the declared size of the SQL type: 1024 for this
			// NVarChar column, 1 for Bit, 4 for Int, 8 for BigInt, Money and Float, and 21 for
			// DateTime. The same number is repeated for the property in every other list.
			SqlDBMapping[0].Add(new SqlDBMapping("Address", "Address", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("AllowComments", "AllowComments", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("CollectCount", "CollectCount", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CommentCount", "CommentCount", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CurrentPrice", "CurrentPrice", SqlDbType.Money, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DeepenDesigner", "DeepenDesigner", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DesignStyle", "DesignStyle", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DiquID", "DiquID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("IndustryType", "IndustryType", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Integrity", "Integrity", SqlDbType.Float, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsRec", "IsRec", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("MainUrl", "MainUrl", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("OrderNo", "OrderNo", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("ProjectBrief", "ProjectBrief", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ProjectName", "ProjectName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("SpaceType", "SpaceType", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("TotalArea", "TotalArea", SqlDbType.Float, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("TotalPrice", "TotalPrice", SqlDbType.Money, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("ViewBonus", "ViewBonus", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("ViewCount", "ViewCount", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("WorksCode", "WorksCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("WorksID", "WorksID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("WorksStatus", "WorksStatus", SqlDbType.BigInt, 8));

			// Slot 1 for SQL Server prefixes each name with "@", the parameter syntax of SQL
			// Server procedures. It lists every column of slot 0 except WorksID, so WorksID is
			// never bound from this list.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@Address", "Address", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@AllowComments", "AllowComments", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@CollectCount", "CollectCount", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CommentCount", "CommentCount", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CurrentPrice", "CurrentPrice", SqlDbType.Money, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DeepenDesigner", "DeepenDesigner", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DesignStyle", "DesignStyle", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DiquID", "DiquID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IndustryType", "IndustryType", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Integrity", "Integrity", SqlDbType.Float, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsRec", "IsRec", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@MainUrl", "MainUrl", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@OrderNo", "OrderNo", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@ProjectBrief", "ProjectBrief", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ProjectName", "ProjectName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@SpaceType", "SpaceType", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TotalArea", "TotalArea", SqlDbType.Float, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TotalPrice", "TotalPrice", SqlDbType.Money, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@ViewBonus", "ViewBonus", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@ViewCount", "ViewCount", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@WorksCode", "WorksCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@WorksStatus", "WorksStatus", SqlDbType.BigInt, 8));

			// Slot 2 for SQL Server carries only the WorksID key, as "@WorksID"; it is the
			// single-parameter list that sits alongside the full column lists.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@WorksID", "WorksID", SqlDbType.BigInt, 8));

			// Slot 0 for Oracle mirrors the SQL Server list but converts types: each Bit column
			// becomes a one-character Char, every BigInt, Money and Float column becomes Number,
			// and only SortNo keeps a fixed Int32 type.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("Address", "Address", OracleType.NVarChar, 1024));
			// AllowComments, IsDeleted, IsRec and IsShow are all Char of length 1 here, while the
			// SQL Server and DbType lists treat the same properties as Bit and Boolean.
			OracleDBMapping[0].Add(new OracleDBMapping("AllowComments", "AllowComments", OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("CollectCount", "CollectCount", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CommentCount", "CommentCount", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CurrentPrice", "CurrentPrice", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DeepenDesigner", "DeepenDesigner", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DesignStyle", "DesignStyle", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DiquID", "DiquID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("IndustryType", "IndustryType", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Integrity", "Integrity", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsRec", "IsRec", OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("MainUrl", "MainUrl", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("OrderNo", "OrderNo", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("ProjectBrief", "ProjectBrief", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ProjectName", "ProjectName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("SpaceType", "SpaceType", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("TotalArea", "TotalArea", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("TotalPrice", "TotalPrice", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("ViewBonus", "ViewBonus", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("ViewCount", "ViewCount", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("WorksCode", "WorksCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("WorksID", "WorksID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("WorksStatus", "WorksStatus", OracleType.Number, 8));

			OracleDBMapping[1] = new DBMappingCollection();
			// Slot 1 for Oracle prefixes parameter names with "V_" instead of "@". It otherwise
			// matches the SQL Server slot 1 row for row, again leaving out WorksID.
			OracleDBMapping[1].Add(new OracleDBMapping("V_Address", "Address", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_AllowComments", "AllowComments", OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CollectCount", "CollectCount", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CommentCount", "CommentCount", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CurrentPrice", "CurrentPrice", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DeepenDesigner", "DeepenDesigner", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DesignStyle", "DesignStyle", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DiquID", "DiquID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IndustryType", "IndustryType", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Integrity", "Integrity", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsRec", "IsRec", OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MainUrl", "MainUrl", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_OrderNo", "OrderNo", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectBrief", "ProjectBrief", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectName", "ProjectName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SpaceType", "SpaceType", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TotalArea", "TotalArea", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TotalPrice", "TotalPrice", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ViewBonus", "ViewBonus", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ViewCount", "ViewCount", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_WorksCode", "WorksCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_WorksStatus", "WorksStatus", OracleType.Number, 8));

			// Slot 2 for Oracle holds only the key parameter V_WorksID as a Number, matching the
			// single entry of the SQL Server slot 2.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_WorksID", "WorksID", OracleType.Number, 8));

			// The generic DbType list maps Money columns (CurrentPrice, TotalPrice) to Currency
			// and Float columns (Integrity, TotalArea) to Decimal, and uses the bare column name
			// in slot 0.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("Address", "Address", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("AllowComments", "AllowComments", DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("CollectCount", "CollectCount", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CommentCount", "CommentCount", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CurrentPrice", "CurrentPrice", DbType.Currency, 8));
			DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DeepenDesigner", "DeepenDesigner", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DesignStyle", "DesignStyle", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DiquID", "DiquID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("IndustryType", "IndustryType", DbType.Int64, 8));
			// Integrity is Float in the SQL Server list and Number in the Oracle list, but Decimal
			// here; TotalArea follows the same pattern.
			DBMapping[0].Add(new DBMapping("Integrity", "Integrity", DbType.Decimal, 8));
			DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("IsRec", "IsRec", DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("MainUrl", "MainUrl", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("OrderNo", "OrderNo", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("ProjectBrief", "ProjectBrief", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("ProjectName", "ProjectName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("SpaceType", "SpaceType", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("TotalArea", "TotalArea", DbType.Decimal, 8));
			DBMapping[0].Add(new DBMapping("TotalPrice", "TotalPrice", DbType.Currency, 8));
			DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("ViewBonus", "ViewBonus", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("ViewCount", "ViewCount", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("WorksCode", "WorksCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("WorksID", "WorksID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("WorksStatus", "WorksStatus", DbType.Int64, 8));

			// The generic slot 1 keeps bare names with no "@" or "V_" prefix, unlike the
			// provider-specific slot 1 lists. Apart from omitting WorksID, its rows are identical
			// to the generic slot 0.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("Address", "Address", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("AllowComments", "AllowComments", DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("CollectCount", "CollectCount", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CommentCount", "CommentCount", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CurrentPrice", "CurrentPrice", DbType.Currency, 8));
			DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DeepenDesigner", "DeepenDesigner", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DesignStyle", "DesignStyle", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DiquID", "DiquID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("IndustryType", "IndustryType", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Integrity", "Integrity", DbType.Decimal, 8));
			DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("IsRec", "IsRec", DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("MainUrl", "MainUrl", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("OrderNo", "OrderNo", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("ProjectBrief", "ProjectBrief", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("ProjectName", "ProjectName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("SpaceType", "SpaceType", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("TotalArea", "TotalArea", DbType.Decimal, 8));
			DBMapping[1].Add(new DBMapping("TotalPrice", "TotalPrice", DbType.Currency, 8));
			DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("ViewBonus", "ViewBonus", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("ViewCount", "ViewCount", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("WorksCode", "WorksCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("WorksStatus", "WorksStatus", DbType.Int64, 8));

			// Generic slot 2, like the others, contains only WorksID.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("WorksID", "WorksID", DbType.Int64, 8));

        }

        /// <summary>
        /// 根据ID获取D_WorksInfoEntity实体
        /// </summary>
        public virtual D_WorksInfoEntity GetD_WorksInfoEntityByID(string entityID)
        {
            // A new entity carrying nothing but the given EntityID is passed to
            // GetD_WorksInfoEntity, which returns nothing. The caller therefore receives whatever
            // that call sets on this same instance.
            D_WorksInfoEntity entity = new D_WorksInfoEntity();
            entity.EntityID = entityID;
            GetD_WorksInfoEntity(entity);
            return entity;
        }

        /// <summary>
        /// 获取D_WorksInfoEntity实体
        /// </summary>
        public virtual void GetD_WorksInfoEntity(D_WorksInfoEntity item)
        {
			// The test is true when the connection object's runtime type is OracleConnection or a
			// type OracleConnection derives from. Any other connection type, for example a
			// SqlConnection, takes the else branch. The same test is repeated in every data method
			// of this class.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// On Oracle the procedure is addressed inside the PKG_D_WORKSINFO package. Both
				// branches pass the same item, so only the procedure name depends on the provider.
				GetByKey("PKG_D_WORKSINFO.GETS_D_WORKSINFO", item);
			}
			else
			{
				// For non-Oracle connections the procedure is named after the method itself, so a
				// renamed database procedure must be changed here as well.
				GetByKey("GetD_WorksInfoEntity", item);
			}
 
        }
        
        /// <summary>
        /// 根据ID删除D_WorksInfoEntity实体
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            // As with the lookup by ID, only EntityID is set on a fresh entity before it goes to
            // RemoveD_WorksInfoEntity. No other property value is needed by this path.
            D_WorksInfoEntity entity = new D_WorksInfoEntity();
            entity.EntityID = entityID;
            RemoveD_WorksInfoEntity(entity);
        }
        
        /// <summary>
        /// 删除D_WorksInfoEntity实体
        /// </summary>
        public virtual void RemoveD_WorksInfoEntity(D_WorksInfoEntity item)
        {
			// Same provider test as the read path; the Oracle branch calls the DEL_ procedure of
			// the package and the other branch calls DeleteD_WorksInfoEntity, both through
			// RemoveByKey.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// RemoveByKey receives the whole entity, not just the ID; it is given no column
				// list by name, so which fields it reads is decided inside DBO.
				RemoveByKey("PKG_D_WORKSINFO.DEL_D_WORKSINFO", item);
			}
			else
			{
				RemoveByKey("DeleteD_WorksInfoEntity", item);
			}
 
        }
        
        /// <summary>
        /// 插入D_WorksInfoEntity实体
        /// </summary>
        public virtual void InsertD_WorksInfoEntity(D_WorksInfoEntity item)
        {
			// Insert follows the same branching. The caller builds and fills the entity, and this
			// method only chooses between the package procedure INS_D_WORKSINFO and
			// InsertD_WorksInfoEntity.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// InsertEntity is handed the entity unchanged; no default values, timestamps or
				// IDs are set in this class before the call.
				InsertEntity("PKG_D_WORKSINFO.INS_D_WORKSINFO", item);
			}
			else
			{
				InsertEntity("InsertD_WorksInfoEntity", item);
			}
 
        }
        
        /// <summary>
        /// 更新D_WorksInfoEntity实体
        /// </summary>
        public virtual void UpdateD_WorksInfoEntity(D_WorksInfoEntity item)
        {
			// Update uses UpdateByKey with UPD_D_WORKSINFO on Oracle or UpdateD_WorksInfoEntity
			// elsewhere, again passing the caller's entity unchanged.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Like the other methods, this one sets no fields itself; CreateTime, UpdateTime,
				// UpdatorID and the rest reach the procedure only as the caller filled them.
				UpdateByKey("PKG_D_WORKSINFO.UPD_D_WORKSINFO", item);
			}
			else
			{
				UpdateByKey("UpdateD_WorksInfoEntity", item);
			}
 
        }
        
        /// <summary>
        /// Returns a list of works entities from a stored-procedure query. The args dictionary is
        /// passed through unchanged to GetAllBySP, so its keys and values must suit the procedure
        /// for the active provider.
        /// </summary>
        public virtual List<D_WorksInfoEntity> GetD_WorksInfoCollection(Dictionary<string, object> args)
        {
            // A fresh entity with no values set is passed along with args. It is created before
            // the provider test so both branches share it.
            D_WorksInfoEntity entity = new D_WorksInfoEntity();
			// Same Oracle test as the other methods; the Oracle branch uses the package procedure
			// GETM_D_WORKSINFO and the other branch GetD_WorksInfoCollection.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// The result of GetAllBySP is cast to List<D_WorksInfoEntity>. If it returns an
				// object of any other type, the cast throws InvalidCastException; a null result
				// passes through as null.
				return (List<D_WorksInfoEntity>)GetAllBySP("PKG_D_WORKSINFO.GETM_D_WORKSINFO", entity, args);
			}
			else
			{
				// The non-Oracle branch differs only in the procedure name; the same entity and
				// args are passed and the same cast applies.
				return (List<D_WorksInfoEntity>)GetAllBySP("GetD_WorksInfoCollection", entity, args);
			}
 
        }
        
        
    }
}
