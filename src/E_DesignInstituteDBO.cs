using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// E_DesignInstituteDBO business object processing class.
    /// </summary>	
    public class E_DesignInstituteDBO : E_DesignInstituteDBOBase
    {
        public E_DesignInstituteDBO()
        {

        }
        /// <summary>
        /// The injected DataAccess supplies the connection that every provider check reads; the
        /// parameterless constructor leaves dac to be set elsewhere.
        /// </summary>
        public E_DesignInstituteDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        #region override

        public override void GetE_DesignInstituteEntity(E_DesignInstituteEntity item)
        {
            // A non-null CustomerID switches the lookup to the customer-number procedure, which has
            // only a SQL Server name; the key lookup takes the base class's provider switch.
            if (item.CustomerID != null)
            {
                // GetByField looks the record up by a field other than the primary key.
                base.GetByField("GetE_DesignInstituteEntityByCusoumerID", item);
            }
            else
            {
                base.GetE_DesignInstituteEntity(item);
            }
        }
        #endregion
    }
}
