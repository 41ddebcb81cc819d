/*
 * Adds to the inherited WECHATAPPBURYPOINT type constructors that forward row, outer model and
 * transaction arguments to the base, and a FillCollection method that reads rows through the
 * inherited FillDataTable and returns them as WECHATAPPBURYPOINT objects.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class WECHATAPPBURYPOINT : SuperMap.RealEstate.FrameWork.Permission.References.WECHATAPPBURYPOINT
    {
		#region 构造方法
        public WECHATAPPBURYPOINT() { }
        public WECHATAPPBURYPOINT(IBusinessModel outer) : base(outer) { }
        public WECHATAPPBURYPOINT(Transaction transaction) : base(transaction) { }
        public WECHATAPPBURYPOINT(DataRow dataRow) : base(dataRow) { }
        public WECHATAPPBURYPOINT(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public WECHATAPPBURYPOINT(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<WECHATAPPBURYPOINT> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<WECHATAPPBURYPOINT> entityCollection = new List<WECHATAPPBURYPOINT>();
			// Each returned row yields exactly one entity, in the order the table holds them; an
			// empty table gives an empty list.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// This instance is passed to every entity as its outer model.
				using (WECHATAPPBURYPOINT entity = new WECHATAPPBURYPOINT(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion
    }
}
