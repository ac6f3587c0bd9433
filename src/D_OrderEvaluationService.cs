/*
 * Exposes the whole-evaluation service through its interface and creates its own DataAccess when
 * handed null, so dac is set for later calls.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
	/// D_OrderEvaluation服务类
	/// </summary>
    public class D_OrderEvaluationService :  D_OrderEvaluationServiceBase, BusinessInterface.ID_OrderEvaluationService
    {
        public D_OrderEvaluationService()
        {        
        }
        
        public D_OrderEvaluationService(DataAccess dac)
        {
            if (dac == null)
                this.dac = new DataAccess();
            else
			    this.dac = dac;            
        }
	} 
}
