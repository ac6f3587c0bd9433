/*
 * Empty interface; every member comes from IA_ApplyInfoServiceBase.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IA_ApplyInfoService : IA_ApplyInfoServiceBase
    {
    }
}
