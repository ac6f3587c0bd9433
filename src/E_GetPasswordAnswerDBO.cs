/*
 * Concrete data object over E_GetPasswordAnswerDBOBase; its DataAccess constructor sets the dac
 * that every inherited method reads.
 */
#region Using
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Security.Cryptography;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
#endregion
namespace BelriFen.Obrenix.BusinessImplement{
	public class E_GetPasswordAnswerDBO : E_GetPasswordAnswerDBOBase
	{
		public E_GetPasswordAnswerDBO()
		{

		}
		public E_GetPasswordAnswerDBO(DataAccess dac)
		{

			// The inherited methods read dac.conn to choose a procedure name, so dac has to be set
			// before any of them is called.
			this.dac = dac;


		}
	}
}
