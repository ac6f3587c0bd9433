/*
 * Reads and writes project evaluation records through stored procedures on either SQL Server or
 * Oracle, and wraps those calls in a service layer. The DBO base class fills three mapping sets
 * for each database family in its constructor. Each of its data methods then picks a procedure
 * name by connection type and hands the entity to inherited DBO helpers. The service classes build
 * a fresh DBO on their shared DataAccess for every call, open and complete a CommonScope only when
 * none is active, and rethrow any failure as a CommonException. The ID-based entry points build an
 * entity carrying only EntityID and delegate to the entity-based methods.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface; 

namespace BelriFen.Obrenix.BusinessImplement
{ 
    #region Dao
    /// <summary>
    /// Holds the field mappings and procedure names for evaluation records. Every read, insert,
    /// update and delete goes through inherited helpers on the dac connection.
    /// </summary>
    public class D_ProjectEvaluationDBOBase : DBO
    {
        public D_ProjectEvaluationDBOBase()
        {
            //SQLSERVER参数关系
            #region SQLSERVER参数关系
            //D： SQLSERVER参数
            SqlDBMapping[0] = new DBMappingCollection();
            // In set 0 the first two strings are the same plain field name. The last argument is a
            // size matching the type: 21 for DateTime, 8 for BigInt, 4 for Int, 1 for Bit, and 128
            // or 1024 for the two NVarChar text fields.
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EvaluationCatalog", "EvaluationCatalog", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EvaluationCode", "EvaluationCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("EvaluationDesc", "EvaluationDesc", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("EvaluationID", "EvaluationID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EvaluationObject", "EvaluationObject", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EvaluationObjectType", "EvaluationObjectType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ProjectID", "ProjectID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Star", "Star", System.Data.SqlDbType.Int, 4));

            //I： SQLSERVER参数
            SqlDBMapping[1] = new DBMappingCollection();
            // Set 1 puts an @ before each first string, while the second string keeps the plain
            // field name. This keeps entries in different sets tied to the same field.
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EvaluationCatalog", "EvaluationCatalog", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EvaluationCode", "EvaluationCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@EvaluationDesc", "EvaluationDesc", System.Data.SqlDbType.NVarChar, 1024));
            // EvaluationID is skipped between EvaluationDesc and EvaluationObject, so anything
            // bound to this set carries no EvaluationID value.
            SqlDBMapping[1].Add(new SqlDBMapping("@EvaluationObject", "EvaluationObject", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EvaluationObjectType", "EvaluationObjectType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ProjectID", "ProjectID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Star", "Star", System.Data.SqlDbType.Int, 4));

            //S： SQLSERVER参数
            SqlDBMapping[2] = new DBMappingCollection();
            // Set 2 holds EvaluationID alone, using the same @ prefix as set 1.
            SqlDBMapping[2].Add(new SqlDBMapping("@EvaluationID", "EvaluationID", System.Data.SqlDbType.BigInt, 8));
            #endregion

            //ORACLE参数关系
            #region ORACLE参数关系
            //D： ORACLE参数
            OracleDBMapping[0] = new DBMappingCollection();
            // The Oracle sets list the same fields in the same order as the SQL Server ones.
            // BigInt becomes Number, Int becomes Int32, and NVarChar stays NVarChar, all with the
            // same sizes.
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EvaluationCatalog", "EvaluationCatalog", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EvaluationCode", "EvaluationCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("EvaluationDesc", "EvaluationDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("EvaluationID", "EvaluationID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EvaluationObject", "EvaluationObject", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EvaluationObjectType", "EvaluationObjectType", System.Data.OracleClient.OracleType.Number, 8));
            // The two flag fields map to a one-character Char here rather than a bit type, in both
            // Oracle set 0 and set 1.
            OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ProjectID", "ProjectID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Star", "Star", System.Data.OracleClient.OracleType.Int32, 4));

            //I： ORACLE参数
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle set 1 marks its parameter names with a V_ prefix instead of the @ used for
            // SQL Server.
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EvaluationCatalog", "EvaluationCatalog", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EvaluationCode", "EvaluationCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EvaluationDesc", "EvaluationDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EvaluationObject", "EvaluationObject", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EvaluationObjectType", "EvaluationObjectType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectID", "ProjectID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Star", "Star", System.Data.OracleClient.OracleType.Int32, 4));

            //S： ORACLE参数
            OracleDBMapping[2] = new DBMappingCollection();
            // Oracle set 2 again maps EvaluationID alone, with the V_ prefix.
            OracleDBMapping[2].Add(new OracleDBMapping("V_EvaluationID", "EvaluationID", System.Data.OracleClient.OracleType.Number, 8));
            #endregion

            //Provider参数关系
            #region Provider参数关系
            //D： Provider参数
            DBMapping[0] = new DBMappingCollection();
            // The provider sets use generic DbType values: Int64 for the BigInt fields, String for
            // the text fields, Boolean for the flags and Int32 for Star.
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EvaluationCatalog", "EvaluationCatalog", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EvaluationCode", "EvaluationCode", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("EvaluationDesc", "EvaluationDesc", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("EvaluationID", "EvaluationID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EvaluationObject", "EvaluationObject", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EvaluationObjectType", "EvaluationObjectType", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ProjectID", "ProjectID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Star", "Star", System.Data.DbType.Int32, 4));

            //I： Provider参数
            DBMapping[1] = new DBMappingCollection();
            // Unlike SQL Server and Oracle set 1, provider set 1 keeps the plain field names with
            // no prefix. It still leaves out EvaluationID.
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EvaluationCatalog", "EvaluationCatalog", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EvaluationCode", "EvaluationCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("EvaluationDesc", "EvaluationDesc", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("EvaluationObject", "EvaluationObject", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EvaluationObjectType", "EvaluationObjectType", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ProjectID", "ProjectID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Star", "Star", System.Data.DbType.Int32, 4));

            //S： Provider参数
            DBMapping[2] = new DBMappingCollection();
            // Provider set 2, like the other families, holds EvaluationID alone.
            DBMapping[2].Add(new DBMapping("EvaluationID", "EvaluationID", System.Data.DbType.Int64, 8));
            #endregion

        }
        #region Extended Interface
 
		/// <summary>
		/// 按ID查询项目评价
		/// </summary>
		/// <param name="entityID">传入实体的ID</param>
		/// <returns>项目评价</returns>
		public virtual D_ProjectEvaluationEntity GetD_ProjectEvaluationEntityByID(string entityID)
		{
			    // Only EntityID is set before the lookup. The same instance is returned, so the
			    // result holds whatever GetD_ProjectEvaluationEntity wrote into it.
			    D_ProjectEvaluationEntity entity = new D_ProjectEvaluationEntity();

                entity.EntityID = entityID;

                GetD_ProjectEvaluationEntity(entity);

                return entity;
		}

		/// <summary>
		/// 查询项目评价
		/// </summary>
		/// <param name="item">传入实体</param>
		public virtual void GetD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
        {
			// The test passes when the connection's runtime type is OracleConnection. The packaged
			// Oracle procedure is then used; otherwise the plain procedure name is used. Every
			// data method below repeats this same choice.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				GetByKey("PKG_D_PROJECTEVALUATION.GETS_D_PROJECTEVALUATION", item);
			}
			else
			{
				GetByKey("GetD_ProjectEvaluationEntity", item);
			}
        } 

		/// <summary>
		/// 按ID删除项目评价
		/// </summary>
		/// <param name="entityID">传入实体的ID</param> 
		public virtual void RemoveEntityByID(string entityID)
		{
			    // Builds an entity holding only the ID, so removal by ID takes the same path as
			    // removal by entity.
			    D_ProjectEvaluationEntity entity = new D_ProjectEvaluationEntity();

                entity.EntityID = entityID;

                RemoveD_ProjectEvaluationEntity(entity);
		}

		/// <summary>
		/// 删除项目评价
		/// </summary>
		/// <param name="item">传入实体</param> 
		public virtual void RemoveD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
        {
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// On Oracle, removal calls the DEL procedure of the same package used for the
				// lookup.
				RemoveByKey("PKG_D_PROJECTEVALUATION.DEL_D_PROJECTEVALUATION", item);
			}
			else
			{
				RemoveByKey("DeleteD_ProjectEvaluationEntity", item);
			}
        }

		/// <summary>
		/// 创建项目评价
		/// </summary>
		/// <param name="item">传入创建数据</param>
		public virtual void InsertD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
        {
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// Insert passes the whole item to InsertEntity. Any values written back into it
				// stay on the caller's instance.
				InsertEntity("PKG_D_PROJECTEVALUATION.INS_D_PROJECTEVALUATION", item);
			}
			else
			{
				InsertEntity("InsertD_ProjectEvaluationEntity", item);
			}
        }


		/// <summary>
		/// 更新项目评价
		/// </summary>
		/// <param name="item">传入项目评价</param>
		public virtual void UpdateD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
        {
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// Update goes through UpdateByKey with the same entity instance. The procedure
				// name again depends only on the connection type.
				UpdateByKey("PKG_D_PROJECTEVALUATION.UPD_D_PROJECTEVALUATION", item);
			}
			else
			{
				UpdateByKey("UpdateD_ProjectEvaluationEntity", item);
			}
        }

		/// <summary>
		/// 按指定条件查找项目评价
		/// </summary>
		/// <param name="args">查询参数</param>
		/// <returns>项目评价集合</returns>
		public virtual List<D_ProjectEvaluationEntity> GetD_ProjectEvaluationCollection(Dictionary<string, object> args)
		{
						// No values are set on this entity before it is passed; the query
						// conditions travel in args.
						D_ProjectEvaluationEntity entity = new D_ProjectEvaluationEntity();
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// The as cast yields null rather than throwing if GetAllBySP returns anything
				// other than a List of this entity type. The same holds for the non-Oracle branch.
				return GetAllBySP("PKG_D_PROJECTEVALUATION.GETM_D_PROJECTEVALUATION", entity, args) as List<D_ProjectEvaluationEntity>;
			}
			else
			{
				return GetAllBySP("GetD_ProjectEvaluationCollection", entity, args) as List<D_ProjectEvaluationEntity>;
			}
		}
		#endregion        
    }
    #endregion

    /// <summary>
    /// 项目评价数据访问类
    /// </summary>
    public class D_ProjectEvaluationDBO : D_ProjectEvaluationDBOBase
    {
        #region Construction
        /// <summary>
        /// The parameterless constructor sets no dac here, so the DBO works only with whatever the
        /// base class provides.
        /// </summary>
        public D_ProjectEvaluationDBO() { }
        /// <summary>
        /// Binds the DBO to the caller's DataAccess, so it shares that connection and any scope
        /// already open on it.
        /// </summary>
        public D_ProjectEvaluationDBO(DataAccess dac) { this.dac = dac; }
        #endregion
    }

    /// <summary>
    /// 项目评价服务基础类
    /// </summary>
	public class D_ProjectEvaluationServiceBase : BusinessObject, ID_ProjectEvaluationServiceBase
	{
	    #region 扩展接口
 
		/// <summary>
		/// 按ID查找项目评价
		/// </summary>
		/// <param name="entityID">传入的实体ID</param>
		/// <returns>项目评价</returns>
		public virtual D_ProjectEvaluationEntity GetD_ProjectEvaluationEntityByID(string entityID)
		{
			// Only EntityID is set. The entity-based overload does the lookup and returns this
			// same instance.
			D_ProjectEvaluationEntity entity = new D_ProjectEvaluationEntity();

            entity.EntityID = entityID;

			return GetD_ProjectEvaluationEntity(entity);
		}

		/// <summary>
		/// 查找项目评价
		/// </summary>
		/// <param name="item">传入的实体</param>
		/// <returns>项目评价</returns>
		public virtual D_ProjectEvaluationEntity GetD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
		{
			try
			{
				// A null Scope means no unit of work is open, so this call opens its own
				// CommonScope and completes it. Otherwise the work runs inside the caller's scope,
				// and completion is left to whoever opened it.
				if(dac.Scope == null)
				{
					using(CommonScope cs = new CommonScope(dac))
					{
						new D_ProjectEvaluationDBO(dac).GetD_ProjectEvaluationEntity(item);
						// Complete is reached only when the DBO call returns without throwing.
						// Returning then leaves the using block, which disposes the scope.
						cs.Complete();
                        return item;
					}
				}

				// Reached only when a scope already exists. The lookup joins it and returns the
				// same item without completing anything.
				new D_ProjectEvaluationDBO(dac).GetD_ProjectEvaluationEntity(item);
                return item;

			}
			catch(Exception ex)
			{
				// Any failure, from the DBO or from scope handling, is rethrown as a
				// CommonException built from the original exception at NORMAL level. Callers
				// therefore see one exception type.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NORMAL);
			}
		}

		/// <summary>
		/// 按ID删除项目评价
		/// </summary>
		/// <param name="entityID">传入的实体ID</param>
		public virtual void RemoveD_ProjectEvaluationEntityByID(string entityID)
		{
			// Builds an entity holding only the ID, so deletion by ID shares the scope and error
			// handling of the entity-based delete below.
			D_ProjectEvaluationEntity entity = new D_ProjectEvaluationEntity();

            entity.EntityID = entityID;

			RemoveD_ProjectEvaluationEntity(entity);
		}

		/// <summary>
		/// 删除项目评价
		/// </summary>
		/// <param name="item">传入的实体</param>
		public virtual void RemoveD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope cs = new CommonScope(dac))
					{
						// The DBO is created per call on this service's dac, so it uses the same
						// connection and the scope just opened.
						new D_ProjectEvaluationDBO(dac).RemoveD_ProjectEvaluationEntity(item);
						cs.Complete();
					}
				}
				else
				{
					// Inside an existing scope the delete runs without Complete. Whether it is
					// kept depends on the outer scope.
					new D_ProjectEvaluationDBO(dac).RemoveD_ProjectEvaluationEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NORMAL);
			}
		}

		/// <summary>
		/// 保存项目评价
		/// </summary>
		/// <param name="item">传入项目评价</param>
		/// <returns>项目评价</returns>
		public virtual D_ProjectEvaluationEntity InsertD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope cs = new CommonScope(dac))
					{
						// Complete follows the insert only if the insert did not throw.
						new D_ProjectEvaluationDBO(dac).InsertD_ProjectEvaluationEntity(item);
						cs.Complete();

                        // Returns the instance passed in, so the caller sees any values the insert
                        // call set on it.
                        return item;
					}
				}

				// With a scope already open, the insert joins it and returns the same item.
				new D_ProjectEvaluationDBO(dac).InsertD_ProjectEvaluationEntity(item);

                return item;
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NORMAL);
			}
		}

		/// <summary>
		/// 更新项目评价
		/// </summary>
		/// <param name="item">传入项目评价</param>
		public virtual void UpdateD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope cs = new CommonScope(dac))
					{
						// Same scope rule as the other writes: a scope is opened and completed
						// here only when dac.Scope is null.
						new D_ProjectEvaluationDBO(dac).UpdateD_ProjectEvaluationEntity(item);
						cs.Complete();
					}
				}
				else
				{
					// Runs inside the caller's scope, leaving completion to the caller.
					new D_ProjectEvaluationDBO(dac).UpdateD_ProjectEvaluationEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NORMAL);
			}
		}

		/// <summary>
		/// 按指定条件查询项目评价
		/// </summary>
		/// <param name="args">查询条件</param>
		/// <returns>项目评价集合</returns>
		public virtual List<D_ProjectEvaluationEntity> GetD_ProjectEvaluationCollection(Dictionary<string, object> args)
		{
			try
			{
				// This empty list is replaced by the DBO result in both branches. If the DBO's
				// cast produced null, that null reaches the caller unchanged.
				List<D_ProjectEvaluationEntity> itemList = new List<D_ProjectEvaluationEntity>();
				
				if(dac.Scope == null)
				{
					using(CommonScope cs = new CommonScope(dac))
					{
						// The query runs inside a scope opened just for it, which is completed
						// after the list comes back.
						itemList = new D_ProjectEvaluationDBO(dac).GetD_ProjectEvaluationCollection(args);
						cs.Complete();
					}
				}
				else
				{
					itemList = new D_ProjectEvaluationDBO(dac).GetD_ProjectEvaluationCollection(args);
				}

				return itemList;
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NORMAL);
			}
		}
		#endregion
	}

    /// <summary>
    /// 项目评价服务实现类
    /// </summary>
    public class D_ProjectEvaluationService : D_ProjectEvaluationServiceBase, ID_ProjectEvaluationService
    {
        #region 构造函数
        public D_ProjectEvaluationService() { }
        public D_ProjectEvaluationService(DataAccess dac)
        {
            // A null DataAccess is replaced by a new one, so DBOs built by this service always
            // receive a non-null dac. The parameterless constructor sets no dac here.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
        #endregion
    }
}
