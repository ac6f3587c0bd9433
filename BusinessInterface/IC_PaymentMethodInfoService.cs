/*
 * Extends IC_PaymentMethodInfoServiceBase and adds no members, so it carries only the inherited
 * operations.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_PaymentMethodInfoService : IC_PaymentMethodInfoServiceBase
    {
    }
}
