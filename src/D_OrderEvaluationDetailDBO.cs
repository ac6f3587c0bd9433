/*
 * Sends detail-row queries either to a dedicated stored procedure or to the base lookup, depending
 * on whether the arguments carry an EvaluationID key. The method is declared virtual, not
 * override, so it hides the base version and runs only through a reference typed as this class, as
 * the service layer uses.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
	/// D_OrderEvaluationDetail数据访问类
	/// </summary>
    public class D_OrderEvaluationDetailDBO : D_OrderEvaluationDetailDBOBase
	{
		public D_OrderEvaluationDetailDBO()
		{	
		
		}
		public D_OrderEvaluationDetailDBO(DataAccess dac)
		{				 	
			this.dac = dac;
		} 	
		
		//其它接口
		public virtual List<D_OrderEvaluationDetailEntity> GetD_OrderEvaluationDetailCollection(Dictionary<string,object> args)
        {
			D_OrderEvaluationDetailEntity info = new D_OrderEvaluationDetailEntity();
			string sqlname = string.Empty;
			List<D_OrderEvaluationDetailEntity> result = new List<D_OrderEvaluationDetailEntity>();

			// Only the presence of the key is tested, so a null value still takes this branch, and
			// it uses the same procedure name for every connection type.
			if (args.ContainsKey("EvaluationID"))
			{
				sqlname = "GetD_OrderEvaluationDetailByEvaluationID";
				result = base.GetAllBySP(sqlname, info, args) as List<D_OrderEvaluationDetailEntity>;
				return result;
			}

			return base.GetD_OrderEvaluationDetailCollection(args);
        }
	}
}
