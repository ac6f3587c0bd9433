/*
 * Stores and retrieves browse records through two layers: a data object that maps eleven fields to
 * stored-procedure parameters, and a service that runs each data call inside a scope. The data
 * object's constructor fills three mapping slots for each of three provider sets (SQL Server,
 * Oracle and generic DbType). Each of its methods picks a stored-procedure name by testing whether
 * the shared connection is an Oracle connection. Each service method builds a fresh
 * D_BrowseInfoDBO around its own dac, so both layers use one DataAccess, its connection and its
 * scope. When no scope is open, the service opens a CommonScope and completes it after the data
 * call, and it rethrows any failure as a high-level CommonException.
 */
#region

using System;
using System.Collections.Generic;
using BelriFen.FrameWork;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;


#endregion


namespace BelriFen.Obrenix.BusinessImplement
{
    #region D_BrowseInfoDBOBase

    /// <summary>
    /// Maps the browse record's fields for each supported provider and sends get, insert, update,
    /// remove and list calls to provider-specific stored procedures. The mapping arrays and dac
    /// come from DBO; the constructor fills slots 0, 1 and 2 of each array so they are ready before
    /// any method runs.
    /// </summary>
    public class D_BrowseInfoDBOBase : DBO
    {
        public D_BrowseInfoDBOBase()
        {

            //sqlserver 
            SqlDBMapping[0] = new DBMappingCollection();
            // Slot 0 lists all eleven fields, BrowseID included. The first argument is the
            // database-side name and the second is the name shared by every set, followed by the
            // provider type and a size: 8 for BigInt, 21 for DateTime, and 128, 256 or 4000 for
            // the NVarChar fields.
            SqlDBMapping[0].Add(new SqlDBMapping("AreaName", "AreaName", System.Data.SqlDbType.NVarChar, 256));


            SqlDBMapping[0].Add(new SqlDBMapping("BrowseCode", "BrowseCode", System.Data.SqlDbType.NVarChar, 128));


            SqlDBMapping[0].Add(new SqlDBMapping("BrowseID", "BrowseID", System.Data.SqlDbType.BigInt, 8));


            SqlDBMapping[0].Add(new SqlDBMapping("CardNo", "CardNo", System.Data.SqlDbType.NVarChar, 128));


            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));


            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));


            SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", System.Data.SqlDbType.BigInt, 8));


            SqlDBMapping[0].Add(new SqlDBMapping("CustomerType", "CustomerType", System.Data.SqlDbType.BigInt, 8));


            SqlDBMapping[0].Add(new SqlDBMapping("IPAddress", "IPAddress", System.Data.SqlDbType.NVarChar, 128));


            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));


            SqlDBMapping[0].Add(new SqlDBMapping("WorksID", "WorksID", System.Data.SqlDbType.BigInt, 8));




            // Slot 1 holds the ten non-key fields under their "@" parameter names. BrowseID is the
            // one field left out, and it alone sits in slot 2.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@AreaName", "AreaName", System.Data.SqlDbType.NVarChar, 256));


            SqlDBMapping[1].Add(new SqlDBMapping("@BrowseCode", "BrowseCode", System.Data.SqlDbType.NVarChar, 128));


            SqlDBMapping[1].Add(new SqlDBMapping("@CardNo", "CardNo", System.Data.SqlDbType.NVarChar, 128));


            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));


            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));


            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", System.Data.SqlDbType.BigInt, 8));


            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerType", "CustomerType", System.Data.SqlDbType.BigInt, 8));


            SqlDBMapping[1].Add(new SqlDBMapping("@IPAddress", "IPAddress", System.Data.SqlDbType.NVarChar, 128));


            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));


            SqlDBMapping[1].Add(new SqlDBMapping("@WorksID", "WorksID", System.Data.SqlDbType.BigInt, 8));




            SqlDBMapping[2] = new DBMappingCollection();

            // Each non-key field appears in slots 0 and 1 of all three providers, and the key
            // appears only in slots 0 and 2. A field added to one provider and not the others
            // breaks that symmetry.
            SqlDBMapping[2].Add(new SqlDBMapping("@BrowseID", "BrowseID", System.Data.SqlDbType.BigInt, 8));



            //oracle
            OracleDBMapping[0] = new DBMappingCollection();
            // Oracle uses OracleType.Number with size 8 wherever SQL Server uses BigInt, and keeps
            // the same NVarChar sizes and the DateTime size of 21.
            OracleDBMapping[0].Add(new OracleDBMapping("AreaName", "AreaName", System.Data.OracleClient.OracleType.NVarChar, 256));


            OracleDBMapping[0].Add(new OracleDBMapping("BrowseCode", "BrowseCode", System.Data.OracleClient.OracleType.NVarChar, 128));


            OracleDBMapping[0].Add(new OracleDBMapping("BrowseID", "BrowseID", System.Data.OracleClient.OracleType.Number, 8));


            OracleDBMapping[0].Add(new OracleDBMapping("CardNo", "CardNo", System.Data.OracleClient.OracleType.NVarChar, 128));


            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));


            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));


            OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", System.Data.OracleClient.OracleType.Number, 8));


            OracleDBMapping[0].Add(new OracleDBMapping("CustomerType", "CustomerType", System.Data.OracleClient.OracleType.Number, 8));


            OracleDBMapping[0].Add(new OracleDBMapping("IPAddress", "IPAddress", System.Data.OracleClient.OracleType.NVarChar, 128));


            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));


            OracleDBMapping[0].Add(new OracleDBMapping("WorksID", "WorksID", System.Data.OracleClient.OracleType.Number, 8));




            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle parameter names take a "V_" prefix where SQL Server uses "@"; the second name
            // still matches the SQL Server set field for field.
            OracleDBMapping[1].Add(new OracleDBMapping("V_AreaName", "AreaName", System.Data.OracleClient.OracleType.NVarChar, 256));


            OracleDBMapping[1].Add(new OracleDBMapping("V_BrowseCode", "BrowseCode", System.Data.OracleClient.OracleType.NVarChar, 128));


            OracleDBMapping[1].Add(new OracleDBMapping("V_CardNo", "CardNo", System.Data.OracleClient.OracleType.NVarChar, 128));


            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));


            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));


            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", System.Data.OracleClient.OracleType.Number, 8));


            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerType", "CustomerType", System.Data.OracleClient.OracleType.Number, 8));


            OracleDBMapping[1].Add(new OracleDBMapping("V_IPAddress", "IPAddress", System.Data.OracleClient.OracleType.NVarChar, 128));


            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));


            OracleDBMapping[1].Add(new OracleDBMapping("V_WorksID", "WorksID", System.Data.OracleClient.OracleType.Number, 8));




            OracleDBMapping[2] = new DBMappingCollection();

            // This is the Oracle key parameter, named with the same "V_" prefix as slot 1.
            OracleDBMapping[2].Add(new OracleDBMapping("V_BrowseID", "BrowseID", System.Data.OracleClient.OracleType.Number, 8));




            // The generic set uses DbType.String for the NVarChar fields and DbType.Int64 for the
            // BigInt ones, with the same sizes as the provider sets.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("AreaName", "AreaName", System.Data.DbType.String, 256));


            DBMapping[0].Add(new DBMapping("BrowseCode", "BrowseCode", System.Data.DbType.String, 128));


            DBMapping[0].Add(new DBMapping("BrowseID", "BrowseID", System.Data.DbType.Int64, 8));


            DBMapping[0].Add(new DBMapping("CardNo", "CardNo", System.Data.DbType.String, 128));


            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));


            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));


            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));


            DBMapping[0].Add(new DBMapping("CustomerType", "CustomerType", System.Data.DbType.Int64, 8));


            DBMapping[0].Add(new DBMapping("IPAddress", "IPAddress", System.Data.DbType.String, 128));


            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));


            DBMapping[0].Add(new DBMapping("WorksID", "WorksID", System.Data.DbType.Int64, 8));




            DBMapping[1] = new DBMappingCollection();
            // Unlike the SQL Server and Oracle sets, the generic slot 1 names carry no prefix, so
            // each entry's first and second names are identical.
            DBMapping[1].Add(new DBMapping("AreaName", "AreaName", System.Data.DbType.String, 256));


            DBMapping[1].Add(new DBMapping("BrowseCode", "BrowseCode", System.Data.DbType.String, 128));


            DBMapping[1].Add(new DBMapping("CardNo", "CardNo", System.Data.DbType.String, 128));


            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));


            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));


            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));


            DBMapping[1].Add(new DBMapping("CustomerType", "CustomerType", System.Data.DbType.Int64, 8));


            DBMapping[1].Add(new DBMapping("IPAddress", "IPAddress", System.Data.DbType.String, 128));


            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));


            DBMapping[1].Add(new DBMapping("WorksID", "WorksID", System.Data.DbType.Int64, 8));




            DBMapping[2] = new DBMappingCollection();

            // This is the generic key mapping, again without a prefix.
            DBMapping[2].Add(new DBMapping("BrowseID", "BrowseID", System.Data.DbType.Int64, 8));





        }

        #region Method

        /// <summary>
        /// Builds an entity whose only input is EntityID, passes it to GetD_BrowseInfoEntity, and
        /// returns that same object. Because that call returns nothing, any data found must be
        /// written into this instance.
        /// </summary>
        public virtual D_BrowseInfoEntity GetD_BrowseInfoEntityByID(string entityID)
        {
            D_BrowseInfoEntity item = new D_BrowseInfoEntity();
            item.EntityID = entityID;
            this.GetD_BrowseInfoEntity(item);
            return item;

        }

        /// <summary>
        /// 获取某实体类对应的数据表的数据，GetEntity方法将会取得实体类需要得属性对应的数据。
        /// </summary>
        /// <param name="item">要取的实体类。包含了输入主键。</param>
        public virtual void GetD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            // The test is true when the connection's runtime type is OracleConnection or a type it
            // derives from. Any other connection, such as a SqlConnection, takes the else branch.
            // On Oracle the procedure is addressed inside the PKG_D_BROWSEINFO package.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.GetByKey("PKG_D_BROWSEINFO.GETS_D_BROWSEINFO", item);
            }
            else
            {
                // Non-Oracle connections call an unqualified procedure with the same name as this
                // method. Insert, update and the collection follow that pattern, while the remove
                // procedure is named DeleteD_BrowseInfoEntity instead.
                this.GetByKey("GetD_BrowseInfoEntity", item);
            }
        }
        /// <summary>
        /// 删除某实体类对应的数据表的数据，Delete方法将删除实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="entityID">实体类的编号。</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Only EntityID is set before the remove; every other field keeps its default value.
            D_BrowseInfoEntity item = new D_BrowseInfoEntity();
            item.EntityID = entityID;
            this.RemoveD_BrowseInfoEntity(item);
        }
        /// <summary>
        /// 删除某实体类对应的数据表的数据，Delete方法将删除实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="item">要取的实体类。包含了输入主键。</param>
        public virtual void RemoveD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            // This uses the same provider test as the get method, and again the two branches
            // differ only in the procedure name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.RemoveByKey("PKG_D_BROWSEINFO.DEL_D_BROWSEINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteD_BrowseInfoEntity", item);
            }
        }
        /// <summary>
        /// 插入某实体类对应的数据表的数据，Insert方法将插入实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="item">要取的实体类。包含了输入主键。</param>
        public virtual void InsertD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            // The caller's entity is passed on as is. This method returns nothing, so the service
            // layer gives the caller back that same instance afterward.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.InsertEntity("PKG_D_BROWSEINFO.INS_D_BROWSEINFO", item);
            }
            else
            {
                this.InsertEntity("InsertD_BrowseInfoEntity", item);
            }
        }

        /// <summary>
        /// 修改某实体类对应的数据表的数据，Update方法将修改实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="item">要取的实体类。包含了输入主键。</param>
        public virtual void UpdateD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.UpdateByKey("PKG_D_BROWSEINFO.UPD_D_BROWSEINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateD_BrowseInfoEntity", item);
            }
        }
        /// <summary>
        /// Runs a multi-row query and returns the list produced by GetAllBySP, with the procedure
        /// chosen by the same Oracle test as the other methods.
        /// </summary>
        public virtual List<D_BrowseInfoEntity> GetD_BrowseInfoCollection(Dictionary<string, object> args)
        {
            // ce is a blank entity handed to GetAllBySP alongside the type argument; the filter
            // values come only from args, which this method passes on without change.
            D_BrowseInfoEntity ce = new D_BrowseInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                return this.GetAllBySP<D_BrowseInfoEntity>("PKG_D_BROWSEINFO.GETM_D_BROWSEINFO", ce, args);
            }
            else
            {
                return this.GetAllBySP<D_BrowseInfoEntity>("GetD_BrowseInfoCollection", ce, args);
            }
        }
        #endregion
    }

    #endregion

    #region D_BrowseInfoDBO

    /// <summary>
    /// This is the concrete data object the service layer uses. Every service method calls the
    /// DataAccess constructor, so the DBO works on the service's own connection and scope.
    /// </summary>
    public class D_BrowseInfoDBO : D_BrowseInfoDBOBase
    {
        /// <summary>
        /// This constructor assigns no dac; the methods above all read dac.conn.
        /// </summary>
        public D_BrowseInfoDBO() { }
        public D_BrowseInfoDBO(DataAccess dac) { this.dac = dac; }
    }

    #endregion


    #region D_BrowseInfoServiceBase

    /// <summary>
    /// Service layer over D_BrowseInfoDBO. Each method creates a new DBO around this.dac, so no DBO
    /// object is kept between calls. Each call decides whether to join an existing scope or open
    /// its own.
    /// </summary>
    public class D_BrowseInfoServiceBase : BusinessObject, ID_BrowseInfoServiceBase
    {

        #region I_BrowseInfoService Members

        /// <summary>
        /// 获取某实体类对应的数据表的数据，GetEntity方法将会取得实体类需要得属性对应的数据。
        /// </summary>
        /// <param name="entityID">实体类的编号。</param>
        /// <returns>待取得的实体类实例。</returns>
        public virtual D_BrowseInfoEntity GetD_BrowseInfoEntityByID(String entityID)
        {
            // Only EntityID is set. The result is the same instance after the data layer has
            // filled it.
            D_BrowseInfoEntity item = new D_BrowseInfoEntity();
            item.EntityID = entityID;
            return this.GetD_BrowseInfoEntity(item);

        }

        /// <summary>
        /// 获取某实体类对应的数据表的数据，GetEntity方法将会取得实体类需要得属性对应的数据。
        /// </summary>
        /// <param name="item">要取的实体类。包含了输入主键。</param>
        /// <returns>待取得的实体类实例。</returns>
        public virtual D_BrowseInfoEntity GetD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            try
            {
                // A non-null Scope means a caller has already opened a scope on this DataAccess.
                // The call joins that scope and does not call Complete, leaving that to whoever
                // owns the scope.
                if (this.dac.Scope != null)
                {
                    new D_BrowseInfoDBO(this.dac).GetD_BrowseInfoEntity(item);
                    return item;
                }
                else
                {
                    // With no scope open, the method opens one around this call alone. Complete
                    // runs only after the DBO call returns normally; if that call throws, the
                    // using block disposes the scope without Complete having been called.
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_BrowseInfoDBO(this.dac).GetD_BrowseInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, from either branch or from the scope itself, is rethrown as a
                // CommonException at level High with the original exception passed in. Callers
                // therefore see a single exception type.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }
        /// <summary>
        /// 删除某实体类对应的数据表的数据，Delete方法将删除实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="entityID">实体类的编号。</param>
        public virtual void RemoveD_BrowseInfoEntityByID(String entityID)
        {
            // Only EntityID is set, so removing by ID relies entirely on the key lookup in the
            // data layer.
            D_BrowseInfoEntity item = new D_BrowseInfoEntity();
            item.EntityID = entityID;
            this.RemoveD_BrowseInfoEntity(item);
        }
        /// <summary>
        /// 删除某实体类对应的数据表的数据，Delete方法将删除实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="item">要删除的实体类。</param>
        public virtual void RemoveD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            try
            {
                // This follows the same scope rule as GetD_BrowseInfoEntity: join an open scope,
                // or else open one, run the call and complete it.
                if (this.dac.Scope != null)
                {
                    new D_BrowseInfoDBO(this.dac).RemoveD_BrowseInfoEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_BrowseInfoDBO(this.dac).RemoveD_BrowseInfoEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }

        }

        /// <summary>
        /// 插入某实体类对应的数据表的数据，Insert方法将插入实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="item">要取的实体类。包含了输入主键。</param>
        /// <returns>待插入的实体类实例。</returns>
        public virtual D_BrowseInfoEntity InsertD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            // The try covers both branches, so a failure in opening or completing the scope is
            // wrapped the same way as a failure in the insert.
            try
            {
                if (this.dac.Scope != null)
                {
                    new D_BrowseInfoDBO(this.dac).InsertD_BrowseInfoEntity(item);
                    // Returns the caller's own instance rather than a new one, so anything the
                    // insert writes into item is visible to the caller in either branch.
                    return item;
                }
                else
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_BrowseInfoDBO(this.dac).InsertD_BrowseInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }

        }


        /// <summary>
        /// 修改某实体类对应的数据表的数据，Update方法将修改实体类属性对应在数据表中的对应的记录。
        /// </summary>
        /// <param name="item">要取的实体类。包含了输入主键。</param>
        public virtual void UpdateD_BrowseInfoEntity(D_BrowseInfoEntity item)
        {
            try
            {
                // This follows the same scope rule as the other methods; nothing is returned, so
                // the caller's item is the only record of what was sent.
                if (this.dac.Scope != null)
                {
                    new D_BrowseInfoDBO(this.dac).UpdateD_BrowseInfoEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_BrowseInfoDBO(this.dac).UpdateD_BrowseInfoEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }

        /// <summary>
        /// 根据传递的参数，获得实体类的集合。
        /// </summary>
        /// <param name="args">实体中的成员，用于安置查询参数。</param>
        /// <returns>查询出的符合条件的实体类集合。</returns>
        public virtual List<D_BrowseInfoEntity> GetD_BrowseInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is only a starting value. Both branches replace it with whatever
                // the DBO returns, so this method returns exactly that result.
                List<D_BrowseInfoEntity> items = new List<D_BrowseInfoEntity>();
                if (this.dac.Scope != null)
                {
                    items = new D_BrowseInfoDBO(this.dac).GetD_BrowseInfoCollection(args);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // Here the query result is read before Complete, so the list is already
                        // assigned when the scope closes.
                        items = new D_BrowseInfoDBO(this.dac).GetD_BrowseInfoCollection(args);
                        scope.Complete();
                    }
                }
                return items;
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }
        #endregion
    }

    #endregion

    #region D_BrowseInfoService

    /// <summary>
    /// Adds constructors to the base service and also implements ID_BrowseInfoService alongside the
    /// base interface.
    /// </summary>
    public class D_BrowseInfoService : D_BrowseInfoServiceBase, ID_BrowseInfoService
    {



        /// <summary>
        /// This constructor assigns no dac of its own.
        /// </summary>
        public D_BrowseInfoService() { }
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="dac">数据访问实例。</param>
        public D_BrowseInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so a service built this way always
            // has one to hand to each DBO it creates. A non-null argument is kept as is, so
            // services given the same DataAccess share its connection and scope.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }

    #endregion

}
