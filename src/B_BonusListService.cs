/*
 * Builds the concrete B_BonusList service on top of B_BonusListServiceBase and sets the DataAccess
 * object that all of its inherited operations run through.
 */
using System;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
#region Exception


#endregion

namespace BelriFen.Obrenix.BusinessImplement
{
    public class B_BonusListService : B_BonusListServiceBase, BelriFen.Obrenix.BusinessInterface.IB_BonusListService
    {
        public B_BonusListService()
	      :base()
        {
        }
        public B_BonusListService(DataAccess dac)
        {
            // A null argument gets a fresh DataAccess, so the inherited dac field is never left
            // null.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }
}
