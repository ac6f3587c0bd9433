/*
 * Wraps each get, remove, insert, update and filtered-list operation in scope handling, building a
 * fresh F_ViceFundHistoryInfoDBO over the shared dac for every call. Each non-ByID method first
 * checks dac.Scope: when one exists the DBO runs inside it, otherwise the method opens its own
 * CommonScope, runs the DBO and calls Complete. Any exception is rethrown as a CommonException at
 * EXCEPTION level. The ByID variants build an entity holding only EntityID and delegate.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
/// <summary>
/// Class F_ViceFundHistoryInfoServiceBase.
/// 副基金历史信息
/// </summary>
public class F_ViceFundHistoryInfoServiceBase : BusinessObject, IF_ViceFundHistoryInfoServiceBase
{

		
		public virtual F_ViceFundHistoryInfoEntity GetF_ViceFundHistoryInfoEntityByID(string entityID)
		{
			F_ViceFundHistoryInfoEntity item=new F_ViceFundHistoryInfoEntity();
			item.EntityID=entityID;
			return this.GetF_ViceFundHistoryInfoEntity(item);
		}

		public virtual F_ViceFundHistoryInfoEntity GetF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
		{
	     try
	     {
		        // With an existing scope the DBO just runs on it, and this method neither opens
		        // nor completes a scope of its own.
		        if ( this.dac.Scope != null )
				{
			        new F_ViceFundHistoryInfoDBO(this.dac).GetF_ViceFundHistoryInfoEntity(item);
				}
				else
				{
				  using (CommonScope scope = new CommonScope(this.dac))
				   {
						new F_ViceFundHistoryInfoDBO(this.dac).GetF_ViceFundHistoryInfoEntity(item);
						// Complete is reached only after the DBO call returns; if that call
						// throws, the scope is disposed without Complete.
						scope.Complete();
					}
				}
				// The same item passed in is returned, not a new object, so the DBO call's effect
				// reaches the caller only through changes to item.
				return item;
			}
			catch( Exception exp )
			{
				 // Failures from the DBO or the scope reach callers only as a CommonException
				 // built from the original exception.
				 throw new CommonException( exp, CommonDeclare.EnumExceptionLevel.EXCEPTION );
			}
		}
		
		public virtual void RemoveF_ViceFundHistoryInfoEntityByID(string entityID)
		{
			F_ViceFundHistoryInfoEntity item=new F_ViceFundHistoryInfoEntity();
			item.EntityID=entityID;
			this.RemoveF_ViceFundHistoryInfoEntity(item);
		}

		public virtual void RemoveF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
		{
	     try
	     {
		        if ( this.dac.Scope != null)
				{
			        new F_ViceFundHistoryInfoDBO(this.dac).RemoveF_ViceFundHistoryInfoEntity(item);
				}
				else
				{
				  using (CommonScope scope = new CommonScope(this.dac))
				   {
						new F_ViceFundHistoryInfoDBO(this.dac).RemoveF_ViceFundHistoryInfoEntity(item);
						scope.Complete();
					}
				}
			}
			catch( Exception exp )
			{
				 throw new CommonException( exp, CommonDeclare.EnumExceptionLevel.EXCEPTION );
			}
		}
		
		public virtual F_ViceFundHistoryInfoEntity InsertF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
		{
	     try
	     {
		        if ( this.dac.Scope != null)
				{
			        new F_ViceFundHistoryInfoDBO(this.dac).InsertF_ViceFundHistoryInfoEntity(item); 
				}
				else
				{
				  using (CommonScope scope = new CommonScope(this.dac))
				   {
						new F_ViceFundHistoryInfoDBO(this.dac).InsertF_ViceFundHistoryInfoEntity(item);
						scope.Complete();
					}
				}
				// Returns the caller's own item, so anything the insert writes back onto it is
				// visible to the caller.
				return item;
			}
			catch( Exception exp )
			{
				 throw new CommonException( exp, CommonDeclare.EnumExceptionLevel.EXCEPTION );
			}             
		}
		
		/// <summary>
		/// Returns nothing, so callers get no confirmation beyond the absence of an exception.
		/// </summary>
		public virtual void UpdateF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
		{
	     try
	     {
		        if ( this.dac.Scope != null)
				{
			        new F_ViceFundHistoryInfoDBO(this.dac).UpdateF_ViceFundHistoryInfoEntity(item);
				}
				else
				{
				  using (CommonScope scope = new CommonScope(this.dac))
				   {
						new F_ViceFundHistoryInfoDBO(this.dac).UpdateF_ViceFundHistoryInfoEntity(item);
						scope.Complete();
					}
				}
			}
			catch( Exception exp )
			{
				 throw new CommonException( exp, CommonDeclare.EnumExceptionLevel.EXCEPTION );
			}
		}
		
		public virtual List<F_ViceFundHistoryInfoEntity> GetF_ViceFundHistoryInfoCollection(Dictionary<string, object> args)
		{
	     try
	     {
		        List<F_ViceFundHistoryInfoEntity> List = new List<F_ViceFundHistoryInfoEntity>();
		        if ( this.dac.Scope != null)
				{
			        List = new F_ViceFundHistoryInfoDBO(this.dac).GetF_ViceFundHistoryInfoCollection(args);
				}
				else
				{
				  using (CommonScope scope = new CommonScope(this.dac))
				   {
						List = new F_ViceFundHistoryInfoDBO(this.dac).GetF_ViceFundHistoryInfoCollection(args);
						scope.Complete();
					}
				}
				// The list comes straight from the DBO; args is passed through unchanged and is
				// not checked here.
				return List;
			}
			catch( Exception exp )
			{
				 throw new CommonException( exp, CommonDeclare.EnumExceptionLevel.EXCEPTION );
			}
		}
}
}
