/*
 * Creates the user-record service over a given or fresh DataAccess and overrides its insert so
 * that a numeric role ID carried in Remark also produces a user-role link record. The insert
 * writes the user row through S_UserInfoDBO and then the role row through S_UserRoleInfoDBO, both
 * on the same dac. When no scope is active, both writes run inside one CommonScope that is
 * completed only after the second write returns.
 */
using System;
using System.Data.SqlClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    ///S_UserInfo服务
    /// </summary>
    public class S_UserInfoService : S_UserInfoServiceBase, IS_UserInfoService
    {

        public S_UserInfoService()
        {
        }

        public S_UserInfoService(DataAccess dac)
        {
            // A null argument gets a new DataAccess, so this constructor never leaves dac null.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
        public override S_UserInfoEntity InsertS_UserInfoEntity(S_UserInfoEntity item)
        {
            try
            {
                // With no active scope, the two inserts share a scope opened here. With an outer
                // scope they join it, and completing is left to that scope's owner.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        if (!string.IsNullOrEmpty(item.Remark))
                        {
                            // Remark is read as the role ID in text, e.g. "3" gives RoleID 3.
                            // Non-numeric or out-of-range text makes long.Parse throw before
                            // either insert runs, and the catch wraps that in CommonException.
                            long roleID = long.Parse(item.Remark);
                            // Cleared before the user insert so the role ID text is not stored as
                            // the user's remark.
                            item.Remark = null;
                            new S_UserInfoDBO(dac).InsertS_UserInfoEntity(item);
                            S_UserRoleInfoEntity role = new S_UserRoleInfoEntity();
                            role.CreateTime = DateTime.Now;
                            role.CreatorID = item.CreatorID;
                            role.RoleID = roleID;
                            // UserID is read only after the user insert has run, and the role row
                            // is written second.
                            role.UserID = item.UserID;
                            new S_UserRoleInfoDBO(dac).InsertS_UserRoleInfoEntity(role);
                        }
                        else
                        {
                            new S_UserInfoDBO(dac).InsertS_UserInfoEntity(item);
                        }
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(item.Remark))
                    {
                        long roleID = long.Parse(item.Remark);
                        item.Remark = null;
                        new S_UserInfoDBO(dac).InsertS_UserInfoEntity(item);
                        S_UserRoleInfoEntity role = new S_UserRoleInfoEntity();
                        role.CreateTime = DateTime.Now;
                        role.CreatorID = item.CreatorID;
                        role.RoleID = roleID;
                        role.UserID = item.UserID;
                        new S_UserRoleInfoDBO(dac).InsertS_UserRoleInfoEntity(role);
                    }
                    else
                    {
                        new S_UserInfoDBO(dac).InsertS_UserInfoEntity(item);
                    }
                    return item;
                }
            }
            catch (System.Exception ee)
            {
                throw new CommonException(ee, CommonDeclare.EnumExceptionLevel.Exception);
            }
            finally
            {
            }
        }
    }
}
