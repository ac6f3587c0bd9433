/*
 * Maps C_DictionaryCatalog entity properties to database columns and stored-procedure parameters
 * for both SQL Server and Oracle, then runs get, delete, insert, update and list operations
 * through inherited DBO helpers. The constructor fills slots 0, 1 and 2 of each mapping array.
 * Each operation method checks the runtime type of dac.conn and passes either an Oracle package
 * procedure name or a SQL Server procedure name to the matching helper, together with the entity.
 * The by-ID methods build a fresh entity carrying only EntityID and hand it to the entity-taking
 * overloads. Every operation reads dac.conn, so dac must be assigned before any call.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;

using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
  public class C_DictionaryCatalogDBOBase: DBO
  {
    /// <summary>
    /// In every slot the second argument is the entity property name, while the first argument
    /// changes by purpose: a bare column name in slot 0, a prefixed parameter name in slots 1 and
    /// 2.
    /// </summary>
    public C_DictionaryCatalogDBOBase()
    {
      //SQL默认
      #region SQL DBMapping
      this.SqlDBMapping[0] = new DBMappingCollection();

      //属性与字段映射 
      this.SqlDBMapping[0].Add(new SqlDBMapping("CatalogCode", "CatalogCode", SqlDbType.NVarChar, 128) );
      // CatalogID is listed in slot 0 but left out of slot 1, so insert and update parameters
      // never carry it; it comes back alone in slot 2.
      this.SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", SqlDbType.BigInt, 8) );
      this.SqlDBMapping[0].Add(new SqlDBMapping("CatalogName", "CatalogName", SqlDbType.NVarChar, 256) );
      this.SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21) );
      this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8) );
      this.SqlDBMapping[0].Add(new SqlDBMapping("Description", "Description", SqlDbType.NVarChar, 1024) );
      this.SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8) );
      this.SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000) );
      // 参数映射
      this.SqlDBMapping[1] = new DBMappingCollection();


      // SQL Server parameter names carry the @ prefix; these are the seven non-key properties in
      // the same order as slot 0 minus CatalogID.
      this.SqlDBMapping[1].Add(new SqlDBMapping("@CatalogCode", "CatalogCode", SqlDbType.NVarChar, 128) );
      this.SqlDBMapping[1].Add(new SqlDBMapping("@CatalogName", "CatalogName", SqlDbType.NVarChar, 256) );
      this.SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21) );
      this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8) );
      this.SqlDBMapping[1].Add(new SqlDBMapping("@Description", "Description", SqlDbType.NVarChar, 1024) );
      this.SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8) );
      this.SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000) );
      //主键映射
      this.SqlDBMapping[2] = new DBMappingCollection();


      // Only entry of slot 2, which makes CatalogID the single key parameter on the SQL Server
      // side.
      this.SqlDBMapping[2].Add(new SqlDBMapping("@CatalogID", "CatalogID", SqlDbType.BigInt, 8) );
      #endregion

      //ORACLE默认
      #region ORACLE DBMapping
      this.OracleDBMapping[0] = new DBMappingCollection();

      // 代表列与属性的映射
      this.OracleDBMapping[0].Add(new OracleDBMapping("CatalogCode", "CatalogCode", OracleType.NVarChar, 128) );
      // Oracle Number with size 8 stands where the SQL Server mapping uses BigInt with size 8; the
      // same holds for CreatorID and ParentID.
      this.OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", OracleType.Number, 8) );//该字段为主键
      this.OracleDBMapping[0].Add(new OracleDBMapping("CatalogName", "CatalogName", OracleType.NVarChar, 256) );
      this.OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21) );
      this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8) );
      this.OracleDBMapping[0].Add(new OracleDBMapping("Description", "Description", OracleType.NVarChar, 1024) );
      this.OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8) );
      this.OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000) );

      // 插入、更新参数
      this.OracleDBMapping[1] = new DBMappingCollection();


      // Oracle parameters use a V_ prefix instead of @, but list the same seven non-key properties
      // in the same order as SQL slot 1, so both providers bind identical values.
      this.OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogCode", "CatalogCode", OracleType.NVarChar, 128) );
      this.OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogName", "CatalogName", OracleType.NVarChar, 256) );
      this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21) );
      this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8) );
      this.OracleDBMapping[1].Add(new OracleDBMapping("V_Description", "Description", OracleType.NVarChar, 1024) );
      this.OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8) );
      this.OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000) );
      // 删除，查询参数

      this.OracleDBMapping[2] = new DBMappingCollection();  // 删除主键 

      // Oracle counterpart of the SQL key parameter @CatalogID.
      this.OracleDBMapping[2].Add(new OracleDBMapping("V_CatalogID", "CatalogID", OracleType.Number, 8) );



      #endregion


      //返回结果集的映射
      #region 返回结果集的映射
      //默认映射
      this.DBMapping[0] = new DBMappingCollection();

      // Provider-neutral result-set mapping: DbType.String stands for NVarChar and DbType.Int64
      // for BigInt or Number, with the same sizes as the provider slots.
      this.DBMapping[0].Add(new DBMapping("CatalogCode", "CatalogCode", System.Data.DbType.String, 128) );
      this.DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8) );
      this.DBMapping[0].Add(new DBMapping("CatalogName", "CatalogName", System.Data.DbType.String, 256) );
      this.DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21) );
      this.DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8) );
      this.DBMapping[0].Add(new DBMapping("Description", "Description", System.Data.DbType.String, 1024) );
      this.DBMapping[0].Add(new DBMapping("ParentID", "ParentID", System.Data.DbType.Int64, 8) );
      this.DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000) );
      //更新主键映射
      this.DBMapping[1] = new DBMappingCollection();


      // Slot 1 holds every property except CatalogID, matching the contents of slot 1 in the SQL
      // and Oracle arrays.
      this.DBMapping[1].Add(new DBMapping("CatalogCode", "CatalogCode", System.Data.DbType.String, 128) );
      this.DBMapping[1].Add(new DBMapping("CatalogName", "CatalogName", System.Data.DbType.String, 256) );
      this.DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21) );
      this.DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8) );
      this.DBMapping[1].Add(new DBMapping("Description", "Description", System.Data.DbType.String, 1024) );
      this.DBMapping[1].Add(new DBMapping("ParentID", "ParentID", System.Data.DbType.Int64, 8) );
      this.DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000) );
      //删除主键映射
      this.DBMapping[2] = new DBMappingCollection();


      // Slot 2 again holds only CatalogID, in line with slot 2 of both provider arrays.
      this.DBMapping[2].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8) );
      #endregion

    }

    #region 常规方法

    /// <summary>
    /// 获取C_DictionaryCatalog实体对象
    /// </summary>
    /// <param name="entityID">实体对象标识</param>
    /// <returns>返回获取C_DictionaryCatalog的实体对象</returns>
    public virtual C_DictionaryCatalogEntity GetC_DictionaryCatalogEntityByID(string entityID)
    {
      // The entity carries nothing but EntityID when passed on; because the same instance is
      // returned, whatever the lookup writes into it reaches the caller.
      C_DictionaryCatalogEntity entity = new C_DictionaryCatalogEntity();
      entity.EntityID = entityID;
      GetC_DictionaryCatalogEntity(entity);
      return entity;
    }

    /// <summary>
    /// 获取C_DictionaryCatalog实体对象
    /// </summary>
    /// <param name="item">实体对象</param>
    public virtual void GetC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
    {
      // Type.IsAssignableFrom is true here when the connection object is an OracleConnection, so
      // the Oracle package procedure is used; any other connection type falls to the SQL Server
      // name.
      if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
      {
        GetByKey("PKG_C_DICTIONARYCATALOG.GETS_C_DICTIONARYCATALOG", item);
      }
      else
      {
        // Taken for every connection that is not an OracleConnection, not only SqlConnection.
        GetByKey("GetC_DictionaryCatalogEntity", item);
      }
    }


    /// <summary>
    /// 删除对象
    /// </summary>
    /// <param name="entityID">实体对象标识</param>
    public virtual void RemoveEntityByID(string entityID)
    {
      // Builds a key-only entity, so a delete by ID needs nothing but EntityID set.
      C_DictionaryCatalogEntity entity = new C_DictionaryCatalogEntity();
      entity.EntityID = entityID;
      RemoveC_DictionaryCatalogEntity(entity);
    }

    /// <summary>
    /// 物理删除C_DictionaryCatalog实体对象
    /// </summary>
    /// <param name="item">实体对象,删除只需实体对象的主键属性赋值即可</param>
    public virtual void RemoveC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
    {
      // Same provider test as the get method; only the procedure name differs per provider.
      if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
      {
        RemoveByKey("PKG_C_DICTIONARYCATALOG.DEL_C_DICTIONARYCATALOG", item);
      }
      else
      {
        RemoveByKey("DeleteC_DictionaryCatalogEntity", item);
      }
    }

    /// <summary>
    /// 添加对象
    /// </summary>
    public virtual void InsertC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
    {
      // Oracle insert goes through the package procedure, which receives the V_ parameters of slot
      // 1.
      if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
      {
        InsertEntity("PKG_C_DICTIONARYCATALOG.INS_C_DICTIONARYCATALOG", item);
      }
      else
      {
        InsertEntity("InsertC_DictionaryCatalogEntity", item);
      }
    }

    /// <summary>
    /// 修改对象
    /// </summary>
    public virtual void UpdateC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
    {
      // Update uses the key lookup, so the item needs its key as well as the new values.
      if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
      {
        UpdateByKey("PKG_C_DICTIONARYCATALOG.UPD_C_DICTIONARYCATALOG", item);
      }
      else
      {
        UpdateByKey("UpdateC_DictionaryCatalogEntity", item);
      }
    }

    /// <summary>
    /// 获取所有对象集
    /// </summary>
    public virtual List<C_DictionaryCatalogEntity> GetC_DictionaryCatalogCollection(Dictionary<string, object> args)
    {
      // A blank entity is passed with args; only the filter values in args differ between calls.
      C_DictionaryCatalogEntity	entity=new	C_DictionaryCatalogEntity();
      if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
      {
        // The helper's result is cast to List of this entity; a result of any other type makes the
        // cast throw InvalidCastException.
        return (List<C_DictionaryCatalogEntity>)GetAllBySP("PKG_C_DICTIONARYCATALOG.GETM_C_DICTIONARYCATALOG",entity, args);
      }
      else
      {
        return (List<C_DictionaryCatalogEntity>)GetAllBySP("GetC_DictionaryCatalogCollection", entity, args);
      }
    }


    #endregion


  }
}
