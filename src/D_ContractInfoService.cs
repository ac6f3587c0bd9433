/*
 * Exposes the contract-info service operations through ID_ContractInfoService. The DataAccess
 * constructor substitutes a new DataAccess when given null, while the parameterless one assigns
 * none.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.FrameWork.DAService;

	/// <summary>
	/// D_ContractInfoService 的摘要说明
	/// </summary>
	public class D_ContractInfoService : D_ContractInfoServiceBase, ID_ContractInfoService
	{
		public D_ContractInfoService()
		{
        
		}
		public D_ContractInfoService(DataAccess dac)
		{
			if (dac == null)
				this.dac = new DataAccess();
			else
				this.dac = dac;
		}        
	}
}
