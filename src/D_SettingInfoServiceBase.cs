/*
 * Service layer for setting records that wraps each data-object call in a scope and uniform
 * exception handling. Every operation builds a fresh D_SettingInfoDBO on the shared dac and calls
 * its matching method. When dac has no active scope, it opens a CommonScope, runs the call and
 * calls Complete before leaving. When a scope already exists, the call joins it and no Complete is
 * made here.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_SettingInfoServiceBase : BusinessObject,ID_SettingInfoServiceBase
	{
		 
		/// <summary>
		/// Wraps the string in a blank entity; the result is that same entity after the lookup.
		/// </summary>
		public virtual D_SettingInfoEntity GetD_SettingInfoEntityByID(string entityID)
		{
			D_SettingInfoEntity item = new D_SettingInfoEntity();
			item.EntityID = entityID; 
			return GetD_SettingInfoEntity(item);
		}
		 
		public virtual D_SettingInfoEntity GetD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope s = new CommonScope(dac))
					{
						new D_SettingInfoDBO(dac).GetD_SettingInfoEntity(item);						
						// Complete runs only after the lookup returns, so an exception skips it
						// before the using block disposes the scope.
						s.Complete();
						return item; 
					}						
				}
				else
				{
					new D_SettingInfoDBO(dac).GetD_SettingInfoEntity(item);					
					return item; 
				}
			}
			catch (Exception ex)
			{
				// Every failure, whether from opening the scope or from the data object, surfaces
				// as a CommonException at System level built from the caught exception.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.System);
			}
		}
 
		
		public virtual void RemoveD_SettingInfoEntityByID(string entityID)
		{
			 D_SettingInfoEntity item = new D_SettingInfoEntity();
			 item.EntityID = entityID; 
			RemoveD_SettingInfoEntity(item);
		}
		public virtual void RemoveD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope s = new CommonScope(dac))
					{
						new D_SettingInfoDBO(dac).RemoveD_SettingInfoEntity(item);	
						s.Complete();
					}						
				}
				else
				{
					new D_SettingInfoDBO(dac).RemoveD_SettingInfoEntity(item);	

				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.System);
			}
		}
 
		/// <summary>
		/// Returns the very item passed in once the insert has run, on both scope paths.
		/// </summary>
		public virtual D_SettingInfoEntity InsertD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope s = new CommonScope(dac))
					{
						new D_SettingInfoDBO(dac).InsertD_SettingInfoEntity(item);
						
						s.Complete();
						return item; 
					}						
				}
				else
				{
					new D_SettingInfoDBO(dac).InsertD_SettingInfoEntity(item);
					
					return item; 
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.System);
			}
		}
		public virtual void UpdateD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope s = new CommonScope(dac))
					{
						new D_SettingInfoDBO(dac).UpdateD_SettingInfoEntity(item);
						s.Complete();
					}						
				}
				else
				{
					new D_SettingInfoDBO(dac).UpdateD_SettingInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.System);
			}
		}
		public virtual List<D_SettingInfoEntity> GetD_SettingInfoCollection(Dictionary<string,object> args)
		{
			try
			{
				// This empty list is replaced by the data object's result on both paths.
				List<D_SettingInfoEntity> returnList = new List<D_SettingInfoEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope s = new CommonScope(dac))
					{
						returnList = new D_SettingInfoDBO(dac).GetD_SettingInfoCollection(args);
						s.Complete();
					}						
				}
				else
				{
					returnList = new D_SettingInfoDBO(dac).GetD_SettingInfoCollection(args);
				}
				return returnList;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.System);
			}			

		
		}
		
		
	}
}
