/*
 * Empty interface that inherits all members of IN_NewsReviewInfoServiceBase without additions.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IN_NewsReviewInfoService : IN_NewsReviewInfoServiceBase
    {
    }
}
