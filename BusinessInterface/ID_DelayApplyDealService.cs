/*
 * Extends ID_DelayApplyDealServiceBase and adds no members, so it carries only the inherited
 * operations.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_DelayApplyDealService : ID_DelayApplyDealServiceBase
    {
    }
}
