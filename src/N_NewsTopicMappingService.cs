/*
 * Concrete service for N_NewsTopicMapping records that inherits every operation from
 * N_NewsTopicMappingServiceBase. Its second constructor uses the given DataAccess or, when passed
 * null, creates a new one.
 */
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessImplement;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 对数据表N_NewsTopicMapping的操作的实现
	/// 最近更新日期:2014/11/14 15:01:53
	/// </summary>
	public class N_NewsTopicMappingService : N_NewsTopicMappingServiceBase, IN_NewsTopicMappingService
	{
		public N_NewsTopicMappingService()
		{
		}

		public N_NewsTopicMappingService(DataAccess dac)
		{
			if (dac == null)
			{
				this.dac = new DataAccess();
			}
			else
			{
				this.dac = dac;
			}
		}
	}
}
