/*
 * Overrides the collection query so it always runs the GetD_WorksPriceRuleCollectionByWhere
 * procedure, whatever the provider, passing the caller's argument dictionary through.
 */
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_WorksPriceRuleDBO : D_WorksPriceRuleDBOBase
	{
		public D_WorksPriceRuleDBO() : base(){}
		/// <summary>
		/// The parameterless base constructor still runs first and builds every mapping set; only
		/// then is the supplied data-access object stored.
		/// </summary>
		public D_WorksPriceRuleDBO(DataAccess dac) { this.dac = dac; }
        
        public override List<D_WorksPriceRuleEntity> GetD_WorksPriceRuleCollection(Dictionary<string, object> args)
		{
            D_WorksPriceRuleEntity entity = new D_WorksPriceRuleEntity() ;
			return (List<D_WorksPriceRuleEntity>)this.GetAllBySP("GetD_WorksPriceRuleCollectionByWhere", entity, args) ;
		}
        
	}
}
