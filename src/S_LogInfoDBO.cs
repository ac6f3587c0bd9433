/*
 * Specializes the log-record data object for two cases. Inserts go through the
 * "InsertS_LogInfoEntityForCode" command. Collection queries that carry a PageIndex key run as a
 * paged call, and the total record count is appended to the result. Queries without PageIndex fall
 * back to the base class.
 */
namespace BelriFen.Obrenix.BusinessImplement 
{
    using System.Collections.Generic;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;

    /// <summary>
    /// S_LogInfoDBO
    /// </summary>
    public class S_LogInfoDBO:S_LogInfoDBOBase
    {
        /// <summary>
        /// S_LogInfoDBO
        /// </summary>
        public S_LogInfoDBO():base()
        { }

        /// <summary>
        /// S_LogInfoDBO
        /// </summary>
        public S_LogInfoDBO(DataAccess dac):base()
        {
            // The parameterless constructor does not assign dac, and every data method reads
            // dac.conn.
            this.dac = dac;
           
        }

        #region override

        /// <summary>
        /// InsertEntity
        /// </summary>
        /// <param name="item"></param>
        public override void InsertS_LogInfoEntity(S_LogInfoEntity item)
        {
            // One command name is used on every connection type, so the Oracle/SQL Server branch
            // of the base method never runs for this class.
            base.InsertEntity("InsertS_LogInfoEntityForCode", item);
        }
        
        /// <summary>
        /// GetS_LogInfoCollection
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public new virtual List<S_LogInfoEntity> GetS_LogInfoCollection(Dictionary<string, object> args)
        {
            S_LogInfoEntity item = new S_LogInfoEntity();
            string CmdName = string.Empty;
            List<S_LogInfoEntity> list = new List<S_LogInfoEntity>();


            // This method hides the base one rather than overriding it, so only calls made through
            // an S_LogInfoDBO reference reach this paging branch.
            if (args.ContainsKey("PageIndex"))
            {

                Dictionary<string, object> outPut = new Dictionary<string, object>();                
                // With PageIndex present, RecordCount and PageCount must also be keys, or the
                // indexer throws. They are moved out of args (the caller's dictionary loses them)
                // and into the output dictionary passed by ref.
                outPut.Add("RecordCount", args["RecordCount"]);
                outPut.Add("PageCount", args["PageCount"]);                

                args.Remove("RecordCount");
                args.Remove("PageCount");               


                CmdName = "GetS_LogInfoCollectionForPaging";

                list = (List<S_LogInfoEntity>)base.GetAllBySP(CmdName, item, args, ref outPut);
                S_LogInfoEntity itemOut = new S_LogInfoEntity();
                itemOut.Remark = outPut["RecordCount"].ToString();
                // Callers must drop this trailing item because it is not a log row: its Remark
                // holds the RecordCount value left in outPut, e.g. "45" when the call reports 45
                // records.
                list.Add(itemOut);
                return list;
            }
            else
                return base.GetS_LogInfoCollection(args);
              
        }
        #endregion override
    }
}
