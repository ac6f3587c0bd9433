/*
 * Concrete contract-info service that adds only constructors to the inherited base, letting the
 * caller supply the DataAccess it works over.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix .BusinessInterface ;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{    
    /// <summary>
    /// Service类:E_ContractInfoService
    /// 对象表:E_ContractInfo
    /// 说明: 合同信息
    /// 生成日期:2016/11/22 14:34:54
    /// </summary>	
    public class E_ContractInfoService :E_ContractInfoServiceBase, IE_ContractInfoService
	{
        #region 默认构造函数
        public E_ContractInfoService()
        {
        }
        public E_ContractInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so this constructor always leaves
            // dac set.
            if(dac==null)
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
