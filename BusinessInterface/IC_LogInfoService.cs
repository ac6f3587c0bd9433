/*
 * Extends IC_LogInfoServiceBase without adding members, exposing only the inherited operations.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_LogInfoService : IC_LogInfoServiceBase
    {
    }
}
