/*
 * Specialises the generated contract-info data object by swapping in different statement names for
 * insert, update and single fetch, while delete and collection queries stay with the base class.
 * These overrides pass one fixed name to the inherited helpers on every connection type. The base
 * methods they replace instead choose between an Oracle package procedure and a plain procedure.
 */
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix .BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// DBO类:E_ContractInfoDBO
    /// 对象表:E_ContractInfo
    /// 说明: 合同信息
    /// 生成日期:2016/11/22 14:34:53
    /// </summary>
	public class E_ContractInfoDBO : E_ContractInfoDBOBase
	{
        #region 默认构造函数
        public E_ContractInfoDBO()
            : base()
        {
        }
        /// <summary>
        /// The base parameterless constructor still runs implicitly here, so the mapping tables are
        /// built before the given DataAccess is stored.
        /// </summary>
        public E_ContractInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
        #endregion

        #region public override void InsertE_ContractInfoEntity(E_ContractInfoEntity item)
        /// <summary>
        /// 插入一个实体
        /// </summary>
        /// <param name="item">对象实体</param>
        public override void InsertE_ContractInfoEntity(E_ContractInfoEntity item)
        {
            this.InsertEntity("InsertE_ContractInfoEntityForCode", item);
        }
        #endregion

        #region public override void UpdateE_ContractInfoEntity(E_ContractInfoEntity item)
        /// <summary>
        /// 更新一个实体
        /// </summary>
        /// <param name="item">对象实体</param>
        public override void UpdateE_ContractInfoEntity(E_ContractInfoEntity item)
        {
            this.GetByField("UpdateE_ContractInfoEntitySome", item);
        }
        #endregion
        #region public override void GetE_ContractInfoEntity(E_ContractInfoEntity item)
        /// <summary>
        /// 按合同类型获取实体对象
        /// </summary>		
        /// <param name="item">对象实体</param>
        public override void GetE_ContractInfoEntity(E_ContractInfoEntity item)
        {
            // The base GetE_ContractInfoEntityByID calls this virtual method, so looking up by ID
            // on this class also runs the by-contract-type statement.
            this.GetByField("GetE_ContractInfoEntityByContractType", item);
        }
        #endregion
    }
}
