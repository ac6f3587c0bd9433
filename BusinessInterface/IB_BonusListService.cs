/*
 * Extends IB_BonusListServiceBase without adding members, so it carries only the inherited
 * operations.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_BonusListService : IB_BonusListServiceBase
    {
    }
}
