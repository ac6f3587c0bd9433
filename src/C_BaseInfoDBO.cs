/*
 * Wraps the base data-access class with constructors; the DataAccess overload stores the given
 * object in dac unchanged, with no null substitution.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_BaseInfoDBO : C_BaseInfoDBOBase
	{
		public C_BaseInfoDBO()
        {
		}
        public C_BaseInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
	} 
	

}
