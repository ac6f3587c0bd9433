/*
 * Empty interface that inherits all of IF_FundChangeDetailInfoServiceBase's members unchanged.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_FundChangeDetailInfoService : IF_FundChangeDetailInfoServiceBase
    {
    }
}
