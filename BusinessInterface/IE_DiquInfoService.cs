/*
 * Inherits IE_DiquInfoServiceBase and declares no further members.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_DiquInfoService : IE_DiquInfoServiceBase
    {
    }
}
