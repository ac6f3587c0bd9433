/*
 * Maps the attention-list entity to database columns and stored-procedure parameters, and runs
 * five operations against them: single-row get, delete, insert, update and a filtered list query.
 * The constructor fills three mapping sets: SQL Server types, Oracle types and provider-neutral
 * DbType. In each set, slot 0 lists all six columns, slot 1 the five non-key write fields and slot
 * 2 the key AttentionID. Every operation checks the runtime type of dac.conn and passes either an
 * Oracle package procedure name or a plain procedure name to an inherited DBO helper. So dac and
 * its conn must be set before any operation is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;

//!!!!!!!!!!!以下各语句只需书写一次，若有多个class需写，请复制粘贴即可
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    ///E_AttentionListEntity的数据对象基类
    ///必须根据具体业务处理的方法（Insert,Update,GetCollection..）做修改/实现，此文件会被覆盖备份
    /// </summary>
    public class E_AttentionListDBOBase : DBO //所有命名空间与类名必须与数据库对象对应，如：BelriFen.BusinessImplement.SampleDBOBase
    {

        /// <summary>
        /// Each new instance rebuilds all mapping sets. The three sets keep the same slot order: 0
        /// for every column, 1 for the write fields, 2 for the key.
        /// </summary>
        public E_AttentionListDBOBase()
        {

            //Add From Category.SA_L1_InLoad In C#

            //所有增删改操作，对应增删改操作的存储过程方式
            SqlDBMapping[0] = new DBMappingCollection();
            // The first argument is the column or parameter name and the second the entity member.
            // Across all sets the second argument stays the same while the first is plain,
            // '@'-prefixed or 'V_'-prefixed.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("AttentionCode", "AttentionCode", SqlDbType.NVarChar, 128));
            // AttentionID appears only here and in slot 2. The size 8 matches the byte width of a
            // 64-bit BigInt.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("AttentionID", "AttentionID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            // Remark is declared with size 4000, the largest text size in these mappings;
            // AttentionCode is 128.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            //用于增删改存储过程的参数声明
            SqlDBMapping[1] = new DBMappingCollection();
            // Write parameters carry the '@' prefix that SQL Server procedure parameters use, and
            // they leave out AttentionID, so insert and update get no key value from this set.
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@AttentionCode", "AttentionCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            //////用于查询存储过程的参数声明
            SqlDBMapping[2] = new DBMappingCollection();
            // The single key parameter; it is the only value this set declares for lookups.
            SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@AttentionID", "AttentionID", SqlDbType.BigInt, 8));

            //所有增删改操作，对应增删改操作的存储过程方式
            OracleDBMapping[0] = new DBMappingCollection();
            // Oracle mirror of slot 0: BigInt columns become OracleType.Number and text stays
            // NVarChar, with the same names and sizes.
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("AttentionCode", "AttentionCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("AttentionID", "AttentionID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            //用于增删改存储过程的参数声明
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle procedure parameters use the 'V_' prefix instead of '@'. The member names in
            // the second argument are unchanged, so the same entity fields feed either database.
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_AttentionCode", "AttentionCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            //////用于查询存储过程的参数声明
            OracleDBMapping[2] = new DBMappingCollection();
            // Oracle key parameter V_AttentionID, paired with the same AttentionID member as
            // '@AttentionID' above.
            OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_AttentionID", "AttentionID", OracleType.Number, 8));

            //Add From Category.SA_L1_InLoad In CSharp

            //所有增删改及查询操作，对应Sql默认的直接调用方式
            DBMapping[0] = new DBMappingCollection();
            // Provider-neutral mapping: BigInt becomes DbType.Int64, NVarChar becomes
            // DbType.String and DateTime stays DateTime, with the same names and sizes as the
            // other sets.
            DBMapping[0].Add(new DBMapping("AttentionCode", "AttentionCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("AttentionID", "AttentionID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            //用于新增的字段
            DBMapping[1] = new DBMappingCollection();
            // Like the other slot-1 sets, this one omits AttentionID, here with unprefixed names.
            DBMapping[1].Add(new DBMapping("AttentionCode", "AttentionCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            //用于查询的条件字段
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("AttentionID", "AttentionID", DbType.Int64, 8));

        }



        //!!!!!!!!!!!以下各方法只需书写一次，不要复制粘贴
        #region 与表(entity)相关的操作方法
        /// <summary>
        /// 根据业务唯一编码（既企业业务流水号码）获取唯一一条数据对象
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual E_AttentionListEntity GetE_AttentionListEntityByID(string entityID)
        {
            // The fresh entity carries only the requested EntityID. GetE_AttentionListEntity works
            // on this same instance, so the object returned is the one created here.
            E_AttentionListEntity item = new E_AttentionListEntity();
            item.EntityID = entityID;
            this.GetE_AttentionListEntity(item);
            return item;
        }

        /// <summary>
        /// 根据表的索引提取查询方法,并根据返回结果(DataReader)填充数据对象
        /// 使用时可以直接返回填充的item.
        /// </summary>
        /// <param name="item"></param>
        public virtual void GetE_AttentionListEntity(E_AttentionListEntity item)
        {
            // IsAssignableFrom asks whether an OracleConnection fits the connection's runtime
            // type, so the test holds when dac.conn is an OracleConnection; other connections take
            // the else branch. A null dac or conn throws NullReferenceException here.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle names are qualified with the PKG_E_ATTENTIONLIST package; the other
                // branch uses a bare procedure name with the same item.
                this.GetByKey("PKG_E_ATTENTIONLIST.GETS_E_ATTENTIONLIST", item);
            }
            else
            {
                this.GetByKey("GetE_AttentionListEntity", item);
            }
        }

        /// <summary>
        /// 根据业务唯一编码（既企业业务流水号码）删除数据对象
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Builds a key-only entity the same way as the get-by-ID path, then deletes through
            // the connection-dependent procedure choice.
            E_AttentionListEntity item = new E_AttentionListEntity();
            item.EntityID = entityID;
            this.RemoveE_AttentionListEntity(item);
        }
        /// <summary>
        /// 执行删除方法
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveE_AttentionListEntity(E_AttentionListEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Delete goes through RemoveByKey, so the row is chosen by the key carried in the
                // item.
                this.RemoveByKey("PKG_E_ATTENTIONLIST.DEL_E_ATTENTIONLIST", item);
            }
            else
            {
                this.RemoveByKey("DeleteE_AttentionListEntity", item);
            }
        }

        /// <summary>
        /// 新增数据对象的方法
        /// </summary>
        /// <param name="item">数据对象</param>
        public virtual void InsertE_AttentionListEntity(E_AttentionListEntity item)
        {
            // Insert passes the whole item to InsertEntity, while get, delete and update go
            // through the ByKey helpers.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.InsertEntity("PKG_E_ATTENTIONLIST.INS_E_ATTENTIONLIST", item);
            }
            else
            {
                this.InsertEntity("InsertE_AttentionListEntity", item);
            }
        }

        /// <summary>
        ///更新数据的操作方法
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateE_AttentionListEntity(E_AttentionListEntity item)
        {
            // UpdateByKey also takes the full item, so both the key and the new values come from
            // it.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_E_ATTENTIONLIST.UPD_E_ATTENTIONLIST", item);
            }
            else
            {
                this.UpdateByKey("UpdateE_AttentionListEntity", item);
            }
        }

        /// <summary>
        /// 根据参数查询表集合数据，并返回实体集合
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<E_AttentionListEntity> GetE_AttentionListCollection(Dictionary<string, object> args)
        {
            // tempItem holds no data and is passed to GetAllBySP alongside args; the filter values
            // come from args.
            E_AttentionListEntity tempItem = new E_AttentionListEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The explicit cast needs GetAllBySP to return a List<E_AttentionListEntity> or
                // null; any other runtime type throws InvalidCastException.
                return (List<E_AttentionListEntity>)this.GetAllBySP("PKG_E_ATTENTIONLIST.GETM_E_ATTENTIONLIST", tempItem, args);
            }
            else
            {
                return (List<E_AttentionListEntity>)this.GetAllBySP("GetE_AttentionListCollection", tempItem, args);
            }
        }
        #endregion


    }
}
