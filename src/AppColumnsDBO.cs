/*
 * Reads column records, choosing the stored procedure GetAppColumnsCollectionByTableCode whenever
 * the arguments contain a "TableCode" key and otherwise deferring to the base collection query.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System.Collections.Generic;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.FrameWork.DAService;
	
	public class AppColumnsDBO : AppColumnsDBOBase
	{
		public AppColumnsDBO() : base()
		{
		}

        public AppColumnsDBO(DataAccess dac)
            : base()
        {
            this.dac = dac;
        }

        public override System.Collections.Generic.List<AppColumnsEntity> GetAppColumnsCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            string str = string.Empty;
            AppColumnsEntity entity = new AppColumnsEntity();
            // Only the key's presence is tested, not its value, so { "TableCode": null } still
            // selects the by-table-code procedure.
            if (args.ContainsKey("TableCode"))
            {
                str = "GetAppColumnsCollectionByTableCode";
                return (List<AppColumnsEntity>)GetAllBySP(str, entity, args);
            }
            return base.GetAppColumnsCollection(args);
        }

	}
}
