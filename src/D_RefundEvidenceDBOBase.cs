/*
 * Maps the refund evidence entity to stored-procedure parameters and routes get, remove, insert,
 * update and list calls to procedures chosen by connection type. The constructor fills three slots
 * for each of three mapping families (SQL Server, Oracle and provider-neutral): slot 0 for insert,
 * slot 1 for update and slot 2 for the key field. Each public method builds or takes an entity,
 * checks the runtime type of dac.conn, and hands either an Oracle package procedure name or a
 * plain procedure name to the inherited DBO helper. The dac field and its conn must be set before
 * any method runs, since every method reads dac.conn.GetType().
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_RefundEvidenceDBOBase - The database object base of the D_RefundEvidence, the base DBO you can find all methods about D_RefundEvidence entity.
    /// public
    /// </summary>
    public class D_RefundEvidenceDBOBase : DBO
    {
        #region ==构造DBO D_RefundEvidence实体============================================
        /// <summary>
        /// D_RefundEvidenceDBOBase()
        /// </summary>
        public D_RefundEvidenceDBOBase()
        {
           
            //SqlInsert
            this.SqlDBMapping[0]= new DBMappingCollection();
            // Insert slot: each entry pairs a parameter name with an entity property, a provider
            // type and a size; insert names carry no prefix and, unlike the update slot, include
            // EvidenceID.
            this.SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
            // BigInt fields use size 8, the byte width of a 64-bit integer; the DateTime field
            // uses 21 in every list of this constructor.
            this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorType","CreatorType",SqlDbType.BigInt,8));
            // NVarChar sizes here (128, 1024, 4000) must stay in step with the same field in the
            // Oracle and provider-neutral lists below, which repeat them.
            this.SqlDBMapping[0].Add(new SqlDBMapping("EvidenceCode","EvidenceCode",SqlDbType.NVarChar,128));
            this.SqlDBMapping[0].Add(new SqlDBMapping("EvidenceDesc","EvidenceDesc",SqlDbType.NVarChar,1024));
            this.SqlDBMapping[0].Add(new SqlDBMapping("EvidenceID","EvidenceID",SqlDbType.BigInt,8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("FileUrl","FileUrl",SqlDbType.NVarChar,1024));
            this.SqlDBMapping[0].Add(new SqlDBMapping("RefundID","RefundID",SqlDbType.BigInt,8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));

            //SqlUpdate
            this.SqlDBMapping[1]= new DBMappingCollection();
            // Update slot uses '@'-prefixed SQL Server parameter names and leaves EvidenceID out,
            // because the key is kept on its own in slot 2.
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType","CreatorType",SqlDbType.BigInt,8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@EvidenceCode","EvidenceCode",SqlDbType.NVarChar,128));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@EvidenceDesc","EvidenceDesc",SqlDbType.NVarChar,1024));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@FileUrl","FileUrl",SqlDbType.NVarChar,1024));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@RefundID","RefundID",SqlDbType.BigInt,8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
            
            //SqlKeyField
            this.SqlDBMapping[2]= new DBMappingCollection();
            // Key slot holds only EvidenceID, the one field the update list omits.
            this.SqlDBMapping[2].Add(new SqlDBMapping("@EvidenceID","EvidenceID",SqlDbType.BigInt,8));
            
            //OracleInsert
            this.OracleDBMapping[0]= new DBMappingCollection();
            // Oracle insert list mirrors the SQL Server one field for field, with BigInt mapped to
            // OracleType.Number at the same size 8.
            this.OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorType","CreatorType",OracleType.Number,8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("EvidenceCode","EvidenceCode",OracleType.NVarChar,128));
            this.OracleDBMapping[0].Add(new OracleDBMapping("EvidenceDesc","EvidenceDesc",OracleType.NVarChar,1024));
            this.OracleDBMapping[0].Add(new OracleDBMapping("EvidenceID","EvidenceID",OracleType.Number,8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("FileUrl","FileUrl",OracleType.NVarChar,1024));
            this.OracleDBMapping[0].Add(new OracleDBMapping("RefundID","RefundID",OracleType.Number,8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));

            //OracleUpdate
            this.OracleDBMapping[1]= new DBMappingCollection();
            // Oracle update parameters carry a V_ prefix where the SQL Server list uses '@';
            // property names and sizes are unchanged.
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType","CreatorType",OracleType.Number,8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_EvidenceCode","EvidenceCode",OracleType.NVarChar,128));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_EvidenceDesc","EvidenceDesc",OracleType.NVarChar,1024));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_FileUrl","FileUrl",OracleType.NVarChar,1024));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_RefundID","RefundID",OracleType.Number,8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));

            //OracleKeyField
            this.OracleDBMapping[2]= new DBMappingCollection();
            // Oracle key slot, like the SQL Server one, holds EvidenceID alone under the V_
            // prefix.
            this.OracleDBMapping[2].Add(new OracleDBMapping("V_EvidenceID","EvidenceID",OracleType.Number,8));

            // Provider-neutral lists use DbType, with Int64 for the BigInt fields and String for
            // NVarChar, in the same three-slot layout; adding a column means adding it to all nine
            // lists with matching names and sizes.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EvidenceCode", "EvidenceCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("EvidenceDesc", "EvidenceDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("EvidenceID", "EvidenceID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("FileUrl", "FileUrl", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("RefundID", "RefundID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            // Neutral update list again omits EvidenceID and uses bare names, with neither '@' nor
            // V_.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EvidenceCode", "EvidenceCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("EvidenceDesc", "EvidenceDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("FileUrl", "FileUrl", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("RefundID", "RefundID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[2] = new DBMappingCollection();
            // Neutral key slot holds EvidenceID alone, matching slot 2 of the other two families.
            DBMapping[2].Add(new DBMapping("EvidenceID", "EvidenceID", DbType.Int64, 8));

        }
        #endregion
        #region ==D_RefundEvidence DBO's Methods 数据库接口类的方法集==
     
        /// <summary> GetD_RefundEvidenceEntityByID - Get The entity
        /// 通过对象ID得到 退款附件数据库 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="entityID">The ID for the query/根据参数ID：entityID 得到退款附件数据库 实体对象</param>
        /// <returns>A entity of D_RefundEvidence/一个 退款附件数据库 实体对象</returns>
        public virtual D_RefundEvidenceEntity GetD_RefundEvidenceEntityByID(string entityID)
        {
            // Builds a fresh entity carrying only the ID and hands it to
            // GetD_RefundEvidenceEntity, which works on that same instance.
            D_RefundEvidenceEntity item = new D_RefundEvidenceEntity();
            item.EntityID = entityID;
            this.GetD_RefundEvidenceEntity(item);
            // Returns the instance it created rather than a new object; what it holds beyond
            // EntityID depends on what GetByKey writes into it.
            return item;
        }

        /// <summary> GetD_RefundEvidence - Get The entity
        /// 通过对象ID得到 退款附件数据库 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">The entity holding the ID for the query/退款附件实体</param>
        public virtual void GetD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {
            // IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
            // type OracleConnection derives from; a SqlConnection, for example, takes the else
            // branch.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle path names the GETS procedure inside the PKG_D_REFUNDEVIDENCE package;
                // the method returns nothing, so any result reaches the caller only through item.
                this.GetByKey("PKG_D_REFUNDEVIDENCE.GETS_D_REFUNDEVIDENCE", item);
            }
            else
            {
                // Every other connection type calls the procedure by its plain name, with no
                // package prefix.
                this.GetByKey("GetD_RefundEvidenceEntity", item); 
            }
        }

        /// <summary> RemoveEntityByID - Remove the entity.
        /// 通过对象ID删除 退款附件数据库 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="entityID">The ID for the removing/根据参数ID：entityID删除退款附件数据库 实体对象</param>
        /// <returns></returns>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Same pattern as the get-by-ID method: an entity holding only the ID is passed on,
            // here to the remove overload.
            D_RefundEvidenceEntity item = new D_RefundEvidenceEntity();
            item.EntityID = entityID;
            this.RemoveD_RefundEvidenceEntity(item);
        }

        /// <summary> RemoveD_RefundEvidence - Remove the entity.
        /// 删除 退款附件数据库 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">The entity holding the ID for the removing/退款附件实体</param>
        /// <returns></returns>
        public virtual void RemoveD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {
            // Same connection-type test as the get method; the remove, insert, update and list
            // methods each repeat it.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle removal goes through the package's DEL procedure via RemoveByKey.
                this.RemoveByKey("PKG_D_REFUNDEVIDENCE.DEL_D_REFUNDEVIDENCE", item);
            }
            else
            {
                // Plain-name delete procedure for every other connection type.
                this.RemoveByKey("DeleteD_RefundEvidenceEntity", item);
            }
        }

        /// <summary> InsertD_RefundEvidenceEntity - Insert a entity.
        /// 插入 退款附件数据库 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">1D_RefundEvidence object/entity/一个 退款附件数据库 实体对象</param>
        /// <returns></returns>
        public virtual void InsertD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {
            // Insert picks the package's INS procedure for Oracle and a plain-named procedure
            // otherwise; in both cases item is passed straight to InsertEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.InsertEntity("PKG_D_REFUNDEVIDENCE.INS_D_REFUNDEVIDENCE", item);
            }
            else
            {
                this.InsertEntity("InsertD_RefundEvidenceEntity", item);
            }
        }

        /// <summary> UpdateD_RefundEvidenceEntity - Update a entity.
        /// 更新 退款附件数据库 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">1D_RefundEvidence entity/entity/一个 退款附件数据库 实体对象</param>
        /// <returns></returns>
        public virtual void UpdateD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {
            // Update uses the package's UPD procedure on Oracle and UpdateD_RefundEvidenceEntity
            // otherwise, each through UpdateByKey.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_D_REFUNDEVIDENCE.UPD_D_REFUNDEVIDENCE", item);
            }
            else
            {
                this.UpdateByKey("UpdateD_RefundEvidenceEntity", item);
            }
        }

        /// <summary> GetD_RefundEvidenceCollection - Get the entities
        /// 返回 退款附件数据库 实体对象的集合
        /// virtual,public
        /// </summary>
        /// <param name="args">The query parameters/查询参数</param>
        /// <returns>A collection of D_RefundEvidence/退款附件数据库 实体对象的集合</returns>
        public virtual List<D_RefundEvidenceEntity> GetD_RefundEvidenceCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            // This empty entity is passed to GetAllBySP alongside args, whose entries carry the
            // query parameters.
            D_RefundEvidenceEntity item = new D_RefundEvidenceEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The result is cast through object to List; if GetAllBySP returns another runtime
                // type, the cast throws InvalidCastException.
                return (List<D_RefundEvidenceEntity>)(object)this.GetAllBySP("PKG_D_REFUNDEVIDENCE.GETM_D_REFUNDEVIDENCE",item, args); 
            }
            else
            {

                // D_RefundEvidenceDBO overrides this method, so instances of that class do not
                // reach this branch or the Oracle one above.
                return (List<D_RefundEvidenceEntity>)(object)this.GetAllBySP("GetD_RefundEvidenceCollection", item, args);
            }
        }
        #endregion
    }
}
