/*
 * Empty interface that inherits every IH_FeeImageServiceBase member, adding none.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IH_FeeImageService : IH_FeeImageServiceBase
    {
    }
}
