/*
 * Customizes the design fee data object by routing reads, inserts and Remark-less updates to fixed
 * command names, whatever the connection type; removal and listing come unchanged from the base.
 */
using System.Data.OracleClient;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public partial class H_DesignFeeDBO : H_DesignFeeDBOBase
    {
        public H_DesignFeeDBO()
        {

        }
        public H_DesignFeeDBO(DataAccess dac)
            : base()
        {
            this.dac = dac;
        }

        public override void UpdateH_DesignFeeEntity(H_DesignFeeEntity item)
        {
            // A null Remark selects the FeeID-keyed update command; any Remark, even an empty one,
            // takes the base's connection-dependent update.
            if (item.Remark == null)
            {
                base.UpdateByKey("UpdateH_DesignFeeEntityByFeeID", item);
            }
            else
            {
                base.UpdateH_DesignFeeEntity(item);
            }
        }

        public override void GetH_DesignFeeEntity(H_DesignFeeEntity item)
        {
            base.GetByKey("GetH_DesignFeeEntityByFeeID", item);
        }

        public override void InsertH_DesignFeeEntity(H_DesignFeeEntity item)
        {
            base.InsertEntity("InsertH_DesignFeeEntityForCode", item);
        }
    }
}
