/*
 * Specializes the contract-info data object so that reads, updates and inserts run fixed procedure
 * names for every connection type, replacing the base class's Oracle or non-Oracle choice.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.FrameWork.DAService;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.FrameWork.Common;

	/// <summary>
	/// D_ContractInfoDBO 的摘要说明
	/// </summary>
	public class D_ContractInfoDBO:D_ContractInfoDBOBase
	{
		public D_ContractInfoDBO()
		{
		}
		public D_ContractInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}  

		public override void GetD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			GetByField("GetD_ContractInfoEntityByCatalogID", item);
		}
		public override void UpdateD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			// Runs the update procedure through GetByField, the same helper the read uses, rather
			// than through UpdateByKey.
			GetByField("UpdateD_ContractInfoEntitySome", item);
		}

		public override void InsertD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			InsertEntity("InsertD_ContractInfoEntityForCode", item); 
		}
	}
}
