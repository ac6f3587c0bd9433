/*
 * Concrete fee-image service that inherits every read, write and list operation and adds only a
 * way to supply the data-access object they run on.
 */
using System;


using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessEntity;

using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement {
	//*********************************
	// 业务对象 此业务对象有基础的增删改查方法的实现
	//********************************* 
	
	public class H_FeeImageService : BelriFen.Obrenix.BusinessImplement.H_FeeImageServiceBase, BelriFen.Obrenix.BusinessInterface.IH_FeeImageService
	{
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public H_FeeImageService()
		{
		}
		
		/// <summary>
		/// Overloaded Constructor
		/// </summary>
		/// <param name="dac">DataAccess Object</param>
		public H_FeeImageService(BelriFen.FrameWork.DAService.DataAccess dac)
		{
			// A null argument is replaced with a new DataAccess, so after this constructor the
			// inherited operations find a non-null dac whose Scope they can read.
			if (dac == null)
				this.dac = new BelriFen.FrameWork.DAService.DataAccess();
			else
				this.dac = dac;
		}		
	}
}
