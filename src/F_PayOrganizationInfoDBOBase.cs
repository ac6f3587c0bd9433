/*
 * Describes the payment organization record to SQL Server, to Oracle and to provider-neutral
 * ADO.NET parameters, and sends its fetch, delete, insert, update and list operations to stored
 * routines through the DBO base class. The constructor fills three indexes of three mapping arrays
 * that the base class holds, one array per provider, before any operation can run. Each operation
 * reads the runtime type of the base's dac.conn when called, picks an Oracle package routine or a
 * plain routine name, and hands that name and the entity to a base method. The ID-based fetch and
 * delete build a fresh entity carrying only EntityID and call the virtual entity-based methods, so
 * an override of those methods covers both paths.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using System.Data;
using BelriFen.FrameWork.DAService;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// F_PayOrganizationInfo数据访问对象基类
    /// </summary>
    public class F_PayOrganizationInfoDBOBase : DBO
    {
        /// <summary>
        /// Each mapping array gets indexes 0, 1 and 2, and a given index lists the same columns in
        /// the same order in all three arrays: TypeID and ValidateCode first, the rest
        /// alphabetical. Adding, removing or resizing a column therefore means the same edit in
        /// every array and in every index that lists it, or the providers fall out of step.
        /// </summary>
        public F_PayOrganizationInfoDBOBase()
        {

            // Set 0 lists all 29 columns, OrgID included, under their bare names. The first
            // argument is the name that changes between sets and providers ('@' and 'V_' prefixes
            // appear later), the second stays the same for a column everywhere, and the last two
            // give the SQL Server type and size.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("TypeID", "TypeID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ValidateCode", "ValidateCode", SqlDbType.NVarChar, 128));
            // The three Can flags are Bit here, Char of length 1 in the Oracle sets and Boolean in
            // the neutral sets, so each flag has three spellings to keep in step.
            SqlDBMapping[0].Add(new SqlDBMapping("CanDraw", "CanDraw", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("CanOnline", "CanOnline", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("CanPay", "CanPay", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("DrawOrder", "DrawOrder", SqlDbType.Int, 4));
            // DrawTime is a text column of up to 1024 characters in all three providers, not a
            // date, unlike CreateTime just above.
            SqlDBMapping[0].Add(new SqlDBMapping("DrawTime", "DrawTime", SqlDbType.NVarChar, 1024));
            // The eight HCD and HCP amounts are Float of size 8 here, Number in the Oracle sets
            // and Decimal in the neutral sets.
            SqlDBMapping[0].Add(new SqlDBMapping("HCDPercent", "HCDPercent", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("HCDPercentFact", "HCDPercentFact", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("HCDSingle", "HCDSingle", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("HCDSingleFact", "HCDSingleFact", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("HCPPercentage", "HCPPercentage", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("HCPPercentageFact", "HCPPercentageFact", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("HCPSingle", "HCPSingle", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("HCPSingleFact", "HCPSingleFact", SqlDbType.Float, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageUrl", "ImageUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("IntroUrl", "IntroUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("MerchantCode", "MerchantCode", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("OrgCode", "OrgCode", SqlDbType.NVarChar, 128));
            // OrgID takes its alphabetical place in set 0; set 1 leaves it out and set 2 holds
            // nothing else.
            SqlDBMapping[0].Add(new SqlDBMapping("OrgID", "OrgID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("OrgName", "OrgName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("PayOrder", "PayOrder", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("PopuUrl", "PopuUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("ReceiveUrl", "ReceiveUrl", SqlDbType.NVarChar, 1024));
            // Remark is the widest text column at 4000; the other text columns are 128, 256 or
            // 1024 long.
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("SendUrl", "SendUrl", SqlDbType.NVarChar, 1024));

            // Set 1 repeats set 0 in the same order without OrgID, 28 entries, with each first
            // name written in the '@name' form SQL Server uses for parameters.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@TypeID", "TypeID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ValidateCode", "ValidateCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CanDraw", "CanDraw", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@CanOnline", "CanOnline", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@CanPay", "CanPay", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@DrawOrder", "DrawOrder", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@DrawTime", "DrawTime", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCDPercent", "HCDPercent", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCDPercentFact", "HCDPercentFact", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCDSingle", "HCDSingle", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCDSingleFact", "HCDSingleFact", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCPPercentage", "HCPPercentage", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCPPercentageFact", "HCPPercentageFact", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCPSingle", "HCPSingle", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@HCPSingleFact", "HCPSingleFact", SqlDbType.Float, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageUrl", "ImageUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@IntroUrl", "IntroUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@MerchantCode", "MerchantCode", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@OrgCode", "OrgCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@OrgName", "OrgName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@PayOrder", "PayOrder", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@PopuUrl", "PopuUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ReceiveUrl", "ReceiveUrl", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SendUrl", "SendUrl", SqlDbType.NVarChar, 1024));


            // Set 2 holds only OrgID, the one column set 1 leaves out, so sets 1 and 2 together
            // cover exactly the 29 columns of set 0.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@OrgID", "OrgID", SqlDbType.BigInt, 8));


            // The Oracle sets follow the SQL Server sets column for column: BigInt and Float
            // become Number, Int becomes Int32 and Bit becomes Char of length 1, while text and
            // date columns keep NVarChar and DateTime with the same sizes.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("TypeID", "TypeID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ValidateCode", "ValidateCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CanDraw", "CanDraw", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("CanOnline", "CanOnline", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("CanPay", "CanPay", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("DrawOrder", "DrawOrder", OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("DrawTime", "DrawTime", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("HCDPercent", "HCDPercent", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("HCDPercentFact", "HCDPercentFact", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("HCDSingle", "HCDSingle", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("HCDSingleFact", "HCDSingleFact", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("HCPPercentage", "HCPPercentage", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("HCPPercentageFact", "HCPPercentageFact", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("HCPSingle", "HCPSingle", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("HCPSingleFact", "HCPSingleFact", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageUrl", "ImageUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("IntroUrl", "IntroUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("MerchantCode", "MerchantCode", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("OrgCode", "OrgCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("OrgID", "OrgID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("OrgName", "OrgName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("PayOrder", "PayOrder", OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("PopuUrl", "PopuUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ReceiveUrl", "ReceiveUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SendUrl", "SendUrl", OracleType.NVarChar, 1024));

            // Oracle set 1 prefixes each first name with 'V_' where SQL Server used '@', and like
            // its SQL Server twin it has 28 entries and no OrgID.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_TypeID", "TypeID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ValidateCode", "ValidateCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CanDraw", "CanDraw", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CanOnline", "CanOnline", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CanPay", "CanPay", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DrawOrder", "DrawOrder", OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DrawTime", "DrawTime", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCDPercent", "HCDPercent", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCDPercentFact", "HCDPercentFact", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCDSingle", "HCDSingle", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCDSingleFact", "HCDSingleFact", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCPPercentage", "HCPPercentage", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCPPercentageFact", "HCPPercentageFact", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCPSingle", "HCPSingle", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_HCPSingleFact", "HCPSingleFact", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageUrl", "ImageUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IntroUrl", "IntroUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_MerchantCode", "MerchantCode", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_OrgCode", "OrgCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_OrgName", "OrgName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_PayOrder", "PayOrder", OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_PopuUrl", "PopuUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ReceiveUrl", "ReceiveUrl", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SendUrl", "SendUrl", OracleType.NVarChar, 1024));


            // Oracle set 2 matches SQL Server set 2: only OrgID, here named V_OrgID.
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_OrgID", "OrgID", OracleType.Number, 8));

            // The neutral DbType sets use bare names in every index, so their index 0 and index 1
            // differ only in that index 1 drops OrgID. BigInt maps to Int64, Bit to Boolean and
            // Int to Int32.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("TypeID", "TypeID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ValidateCode", "ValidateCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CanDraw", "CanDraw", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("CanOnline", "CanOnline", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("CanPay", "CanPay", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("DrawOrder", "DrawOrder", DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("DrawTime", "DrawTime", DbType.String, 1024));
            // Decimal is used for these eight amounts here, while the SQL Server sets declare the
            // same columns as Float.
            DBMapping[0].Add(new DBMapping("HCDPercent", "HCDPercent", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("HCDPercentFact", "HCDPercentFact", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("HCDSingle", "HCDSingle", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("HCDSingleFact", "HCDSingleFact", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("HCPPercentage", "HCPPercentage", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("HCPPercentageFact", "HCPPercentageFact", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("HCPSingle", "HCPSingle", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("HCPSingleFact", "HCPSingleFact", DbType.Decimal, 8));
            DBMapping[0].Add(new DBMapping("ImageUrl", "ImageUrl", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("IntroUrl", "IntroUrl", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("MerchantCode", "MerchantCode", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("OrgCode", "OrgCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("OrgID", "OrgID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("OrgName", "OrgName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("PayOrder", "PayOrder", DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("PopuUrl", "PopuUrl", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ReceiveUrl", "ReceiveUrl", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("SendUrl", "SendUrl", DbType.String, 1024));

            // Same 28 columns and order as SQL Server and Oracle set 1, with no name prefix.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("TypeID", "TypeID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("ValidateCode", "ValidateCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CanDraw", "CanDraw", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("CanOnline", "CanOnline", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("CanPay", "CanPay", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("DrawOrder", "DrawOrder", DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("DrawTime", "DrawTime", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("HCDPercent", "HCDPercent", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("HCDPercentFact", "HCDPercentFact", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("HCDSingle", "HCDSingle", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("HCDSingleFact", "HCDSingleFact", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("HCPPercentage", "HCPPercentage", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("HCPPercentageFact", "HCPPercentageFact", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("HCPSingle", "HCPSingle", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("HCPSingleFact", "HCPSingleFact", DbType.Decimal, 8));
            DBMapping[1].Add(new DBMapping("ImageUrl", "ImageUrl", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("IntroUrl", "IntroUrl", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("MerchantCode", "MerchantCode", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("OrgCode", "OrgCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("OrgName", "OrgName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("PayOrder", "PayOrder", DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("PopuUrl", "PopuUrl", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ReceiveUrl", "ReceiveUrl", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("SendUrl", "SendUrl", DbType.String, 1024));

            // Neutral set 2, again OrgID alone, keeping the third index present in all three
            // arrays.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("OrgID", "OrgID", DbType.Int64, 8));
        }


#region 方法

        /// <summary>
        /// 获取数据库业务实体F_PayOrganizationInfo
        /// </summary>
        /// <param name="entityID">业务实体编号</param>
        /// <returns>业务实体F_PayOrganizationInfoEntity对象</returns>	
        public virtual F_PayOrganizationInfoEntity GetF_PayOrganizationInfoEntityByID(string entityID)
        {
            // A new entity carries the key: EntityID is set on it and it goes to the virtual fetch
            // method, so an override of that method applies to lookups by ID too. For entityID "5"
            // on an Oracle connection the trace is: new entity, EntityID "5", GetByKey with the
            // GETS routine of PKG_F_PAYORGANIZATIONINFO, then this same entity is returned.
            F_PayOrganizationInfoEntity realEntity = new F_PayOrganizationInfoEntity();
            //对实体标识赋值
            realEntity.EntityID = entityID;
            //从数据库获取数据
            GetF_PayOrganizationInfoEntity(realEntity);

            // The instance handed to the fetch is the one returned. No check for a missing row is
            // made here, so what the caller gets when no record matches is whatever GetByKey
            // leaves in the entity.
            return realEntity;
        }

        /// <summary>
        /// 获取数据库业务实体F_PayOrganizationInfo
        /// </summary>
        /// <param name="item">业务实体F_PayOrganizationInfoEntity</param>
        public virtual void GetF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            // IsAssignableFrom is called on the connection's runtime type, so the test holds when
            // that type is OracleConnection; a class derived from OracleConnection would fail it
            // and take the else branch. A null dac.conn throws NullReferenceException here before
            // any routine is chosen.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
	        	// Oracle routines are named as package.procedure, and the one package
	        	// PKG_F_PAYORGANIZATIONINFO supplies the fetch, delete, insert, update and list
	        	// routines used in this class.
	        	base.GetByKey("PKG_F_PAYORGANIZATIONINFO.GETS_F_PAYORGANIZATIONINFO", item);
            }
            else
            {
                // Other connections get an unqualified name whose spelling differs from the Oracle
                // routine, so renaming a routine on one side does not rename the other.
                base.GetByKey("GetF_PayOrganizationInfoEntity", item);
            }
        }

        /// <summary>
        /// 从数据库删除业务实体F_PayOrganizationInfo
        /// </summary>
        /// <param name="entityID">业务实体编号</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Like the lookup by ID, this builds an entity holding only EntityID and routes it
            // through the virtual remove method, so both delete paths share one override point.
            F_PayOrganizationInfoEntity realEntity = new F_PayOrganizationInfoEntity();
            //对实体标识赋值
            realEntity.EntityID = entityID;
            //从数据库删除数据
            RemoveF_PayOrganizationInfoEntity(realEntity);
        }

        /// <summary>
        /// 从数据库删除业务实体F_PayOrganizationInfo
        /// </summary>
        /// <param name="item">业务实体F_PayOrganizationInfoEntity</param>
        public virtual void RemoveF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            // The provider test is repeated in every method rather than stored, so it reflects
            // whichever connection dac holds at the moment of each call.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
            	// Oracle delete routine from the same package, passed with the entity to
            	// RemoveByKey.
            	base.RemoveByKey("PKG_F_PAYORGANIZATIONINFO.DEL_F_PAYORGANIZATIONINFO", item);
            }
            else
            {
            	// Non-Oracle delete routine, spelled with Delete where the method name says
            	// Remove.
            	base.RemoveByKey("DeleteF_PayOrganizationInfoEntity", item);
            }
        }

        /// <summary>
        /// 插入数据库业务实体F_PayOrganizationInfo
        /// </summary>
        /// <param name="item">业务实体F_PayOrganizationInfoEntity</param>
        public virtual void InsertF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            // The whole entity goes to InsertEntity; the routine name is the only thing that
            // changes between providers.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
            	// Oracle insert routine from the package.
            	base.InsertEntity("PKG_F_PAYORGANIZATIONINFO.INS_F_PAYORGANIZATIONINFO", item);
            }
            else
            {
            	base.InsertEntity("InsertF_PayOrganizationInfoEntity", item);
            }
        }

        /// <summary>
        /// 更新数据库业务实体F_PayOrganizationInfo
        /// </summary>
        /// <param name="item">业务实体F_PayOrganizationInfoEntity</param>
        public virtual void UpdateF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            // Update passes the full entity to UpdateByKey and, as with insert, only the routine
            // name depends on the provider.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
            	// Oracle update routine from the package.
            	base.UpdateByKey("PKG_F_PAYORGANIZATIONINFO.UPD_F_PAYORGANIZATIONINFO", item);
            }
            else
            {
            	base.UpdateByKey("UpdateF_PayOrganizationInfoEntity", item);
            }
        }

        /// <summary>
        /// 获取结果集
        /// </summary>
        /// <param name="args">过滤条件</param>
        public virtual List<F_PayOrganizationInfoEntity> GetF_PayOrganizationInfoCollection(Dictionary<string, object> args)
        {
            // An empty entity is passed to GetAllBySP along with the filter dictionary. The keys
            // and values of args reach the base unchanged, and a null args is passed on as is,
            // with no check here.
            F_PayOrganizationInfoEntity item = new F_PayOrganizationInfoEntity();
            

            // Same provider test as the other methods, evaluated on each call.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Casting through object lets the base method's result be converted to
                // List<F_PayOrganizationInfoEntity> whatever its declared type. If the object
                // returned is not that list type, the cast throws InvalidCastException at run time
                // rather than failing to compile; a null result passes through as null.
                return (List<F_PayOrganizationInfoEntity>)(object)base.GetAllBySP("PKG_F_PAYORGANIZATIONINFO.GETM_F_PAYORGANIZATIONINFO", item, args);
            }
            else
            {
            	// Non-Oracle connections call the plain GetF_PayOrganizationInfoCollection routine
            	// with the same entity, filters and cast.
            	return (List<F_PayOrganizationInfoEntity>)(object)base.GetAllBySP("GetF_PayOrganizationInfoCollection", item, args);
            }
        }
#endregion
    }
}
