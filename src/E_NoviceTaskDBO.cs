/*
 * Inherits every novice-task database operation; the DataAccess constructor stores the connection
 * holder that those inherited operations read.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_NoviceTask
    /// </summary>
    public class E_NoviceTaskDBO : E_NoviceTaskDBOBase
    {

        public E_NoviceTaskDBO()
        {
        }

        public E_NoviceTaskDBO(DataAccess dac)
        {
            this.dac = dac;
        }

    }

}
