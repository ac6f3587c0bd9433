/*
 * Empty interface that inherits all members of IF_ViceFundHistoryInfoServiceBase without
 * additions.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_ViceFundHistoryInfoService : IF_ViceFundHistoryInfoServiceBase
    {
    }
}
