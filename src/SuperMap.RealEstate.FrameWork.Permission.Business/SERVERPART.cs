/*
 * Extends the inherited SERVERPART type with pass-through constructors and a FillCollection that
 * maps inherited FillDataTable rows to SERVERPART objects. CommonHelper builds a transaction-bound
 * SERVERPART and calls FillDataTable directly to find the server parts shown under a user node.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class SERVERPART : SuperMap.RealEstate.FrameWork.Permission.References.SERVERPART
    {
		#region 构造方法
        public SERVERPART() { }
        public SERVERPART(IBusinessModel outer) : base(outer) { }
        public SERVERPART(Transaction transaction) : base(transaction) { }
        public SERVERPART(DataRow dataRow) : base(dataRow) { }
        public SERVERPART(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public SERVERPART(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<SERVERPART> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<SERVERPART> entityCollection = new List<SERVERPART>();
			// Rows come back in query order and each becomes one entity; with no rows the list
			// stays empty.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// Each entity takes this instance as its outer model.
				using (SERVERPART entity = new SERVERPART(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion
    }
}
