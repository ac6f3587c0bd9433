/*
 * Thin subclass whose constructors both run the base mapping setup; the second also stores a
 * caller-supplied data access object.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System.Data.OracleClient;

	using BelriFen.FrameWork.DAService;


	public class N_NewsInfoDBO : N_NewsInfoDBOBase
	{
        public N_NewsInfoDBO() : base() { }
        public N_NewsInfoDBO(DataAccess dac)
		{
            this.dac = dac;
		}
	}
}
