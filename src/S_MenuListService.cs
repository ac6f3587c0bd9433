/*
 * Menu-list business service whose second constructor stores the supplied DataAccess or, when
 * given null, creates a new one, so an instance built that way never starts with a null dac.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;


namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 菜单列表业务类
    /// </summary>
    public class S_MenuListService : S_MenuListServiceBase, IS_MenuListService
    {
        
        public S_MenuListService()
        {

        }
        public S_MenuListService(DataAccess dac)
        {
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
