/*
 * Lets the activity data-access object be built over a DataAccess the caller already holds.
 */
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class B_ActivityInfoDBO : B_ActivityInfoDBOBase
    {
        public B_ActivityInfoDBO() : base() { }

        public B_ActivityInfoDBO(DataAccess dac) : base()
        {   
            this.dac = dac;
        }
    }
}
