/*
 * Empty interface whose members all come from IB_ActivityScopeServiceBase, which it extends.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_ActivityScopeService : IB_ActivityScopeServiceBase
    {
    }
}
