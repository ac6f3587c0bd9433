/*
 * Specializes the user-role data access object so that inserts use the
 * InsertS_UserRoleInfoEntityForCode procedure.
 */
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    ///S_UserRoleInfo数据访问对象(S_UserRoleInfo)
    /// </summary>
    public class S_UserRoleInfoDBO: S_UserRoleInfoDBOBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public S_UserRoleInfoDBO()
        { 
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dac">数据链路</param>
        public S_UserRoleInfoDBO(DataAccess dac)
            : base()
        {
            // The base constructor has already filled the mapping tables; this only attaches the
            // shared DataAccess.
            this.dac = dac;
            
        }
       
        #endregion


        /// <summary>
        ///插入相关业务实体数据(S_UserRoleInfo)
        ///实体的entityID被提前获得
        /// </summary>
        public override void InsertS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
        {
            // Runs for both SQL Server and Oracle connections, bypassing the base class's
            // connection-type check. This is the insert that S_UserInfoService reaches when it
            // adds a role link.
            InsertEntity("InsertS_UserRoleInfoEntityForCode", item);
        }



    }
}
