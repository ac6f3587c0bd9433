/*
 * Adds no members to the S_UserRoleInfoEntity operations inherited from
 * IS_UserRoleInfoServiceBase.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IS_UserRoleInfoService : IS_UserRoleInfoServiceBase
    {
    }
}
