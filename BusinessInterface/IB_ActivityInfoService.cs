/*
 * Empty interface extending IB_ActivityInfoServiceBase with no members of its own.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_ActivityInfoService : IB_ActivityInfoServiceBase
    {
    }
}
