/*
 * Routes customer-info reads and updates to named stored procedures, choosing the procedure from
 * keys in an argument dictionary or from which entity fields are set, and falling back to the base
 * class otherwise. The service base creates this class per call with its shared DataAccess, so
 * each override runs inside the scope that service manages. Paged collection results end with one
 * extra entity carrying the record count in Remark.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;
	using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;

	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.Obrenix.BusinessEntity;

	public class E_CustomerInfoDBO : E_CustomerInfoDBOBase
	{
		public E_CustomerInfoDBO()
		{
		}

		/// <summary>
		/// Stores the DataAccess the service passes in; the procedure calls below run within its
		/// scope.
		/// </summary>
		public E_CustomerInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}

        /// <summary>
        /// 取得使用者身份資料集合
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override List<E_CustomerInfoEntity> GetE_CustomerInfoCollection(Dictionary<string, Object> args)
        {
            E_CustomerInfoEntity e_CustomerInfo = new E_CustomerInfoEntity();
            string qry = String.Empty;
            List<E_CustomerInfoEntity> al_CustomerInfo = new List<E_CustomerInfoEntity>();

            // Removing the flag changes the caller's dictionary, and the remaining entries go to
            // the procedure as parameters.
            if (args.ContainsKey("OrderbyAlphabet"))
            {
                args.Remove("OrderbyAlphabet");
                qry = "GetE_CustomerListOrderbyAlphabet";
                al_CustomerInfo = base.GetAllBySP(qry, e_CustomerInfo, args);
                return al_CustomerInfo;
            }

            // Paged calls also need RecordCount and PageCount entries, or the indexer below throws
            // KeyNotFoundException.
            if (!args.ContainsKey("PageIndex")) return base.GetE_CustomerInfoCollection(args);

            if (args.ContainsKey("TransactionType"))
            {
                // The counts travel by ref, kept apart from the filter arguments, and RecordCount
                // is read back after the call.
                Dictionary<string, Object> rowPageCount = new Dictionary<string, object>();
                rowPageCount.Add("RecordCount", args["RecordCount"]);
                rowPageCount.Add("PageCount", args["PageCount"]);

                args.Remove("RecordCount");
                args.Remove("PageCount");

                qry = "GetE_CustomerInfoCollectionByType";
                al_CustomerInfo = base.GetAllBySP(qry, e_CustomerInfo, args, ref rowPageCount);

                // The appended row is not a customer: a RecordCount of 137 gives a last item whose
                // Remark is "137".
                E_CustomerInfoEntity row = new E_CustomerInfoEntity();
                row.Remark = rowPageCount["RecordCount"].ToString();
                al_CustomerInfo.Add(row);

                return al_CustomerInfo;
            }
            else
            {
                Dictionary<string, Object> rowPageCount = new Dictionary<string, object>();
                rowPageCount.Add("RecordCount", args["RecordCount"]);
                rowPageCount.Add("PageCount", args["PageCount"]);

                args.Remove("RecordCount");
                args.Remove("PageCount");

                qry = "GetE_CustomerInfoCollectionForPaging";
                al_CustomerInfo = base.GetAllBySP(qry, e_CustomerInfo, args, ref rowPageCount);

                E_CustomerInfoEntity row = new E_CustomerInfoEntity();
                row.Remark = rowPageCount["RecordCount"].ToString();
                al_CustomerInfo.Add(row);

                return al_CustomerInfo;
            }
        }   

        /// <summary>
        /// 取得使用者身份資料
        /// </summary>
        /// <param name="item">用集合裡的對象當輸入值</param>
        public override void GetE_CustomerInfoEntity(E_CustomerInfoEntity item)
        {
            // With CustomerID set, a Remark of "Seller" picks the by-ID procedure after the marker
            // is cleared, and any other Remark uses the base lookup. With CustomerID null, the
            // lookup is by login name.
            if (item.CustomerID != null)
            {
                if (item.Remark == "Seller")
                {
                    item.Remark = null;
                    GetByField("GetE_CustomerEntityByID", item);
                }
                else
                {
                    base.GetE_CustomerInfoEntity(item);
                }
            }
            else
            {
                GetByField("GetE_CustomerInfoEntityByLoginName", item);
            }
        }

        /// <summary>
        /// 修改使用者身份資料
        /// </summary>
        /// <param name="item"></param>
        public override void UpdateE_CustomerInfoEntity(E_CustomerInfoEntity item)
        { 
            // A set NickName wins over OnLineStatus, and the by-CID procedure runs only when both
            // are null.
            if(item.NickName != null)
            {
                base.UpdateE_CustomerInfoEntity(item);
            }
            else if (item.OnLineStatus != null)
            {
                Dictionary<string, object> arg = new Dictionary<string, object>();

                // A status of 0 is sent as null and is also left as null on the entity.
                if (item.OnLineStatus == 0)
                {
                    item.OnLineStatus = null;
                }

                arg.Add("OnLineStatus", item.OnLineStatus);
                arg.Add("CustomerID", item.CustomerID);

                GetAllBySP("UpdateE_CustomerEntityForOnline", item, arg);
            }
            else
            {
                GetByField("UpdateE_CustomerInfoEntityByCID", item);
            }
        }
	}
}
