/*
 * Concrete service type that inherits every data operation and only chooses which DataAccess those
 * operations run on.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
public class F_ViceFundHistoryInfoService : F_ViceFundHistoryInfoServiceBase, IF_ViceFundHistoryInfoService
{

    public F_ViceFundHistoryInfoService()
        : base()
    {
    }

    public F_ViceFundHistoryInfoService(DataAccess dac)
    {
        // A null argument falls back to a fresh DataAccess, so the inherited methods have a dac to
        // read Scope from.
        if ( dac == null )
            this.dac = new DataAccess();
        else
            this.dac = dac;
    }

}
}
