/*
 * Provides the concrete dictionary-info service on top of the inherited operations. Its DataAccess
 * constructor creates a new DataAccess when null is passed, so the operations have one to use.
 */
using BelriFen.FrameWork.Common;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// C_DictionaryInfoService : BusinessObject 业务逻辑类
	/// </summary>
	public class C_DictionaryInfoService : C_DictionaryInfoServiceBase, IC_DictionaryInfoService
	{
		public C_DictionaryInfoService()
		{
		}

        public C_DictionaryInfoService(DataAccess dac)
        {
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
}
