/*
 * Exposes the detail-row service through its interface. When the constructor is handed null it
 * creates a new DataAccess, so calls made after that constructor never start from a null dac.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
	/// D_OrderEvaluationDetail服务类
	/// </summary>
    public class D_OrderEvaluationDetailService :  D_OrderEvaluationDetailServiceBase, BusinessInterface.ID_OrderEvaluationDetailService
    {
        public D_OrderEvaluationDetailService()
        {        
        }
        
        public D_OrderEvaluationDetailService(DataAccess dac)
        {
            if (dac == null)
                this.dac = new DataAccess();
            else
			    this.dac = dac;            
        }
	} 
}
