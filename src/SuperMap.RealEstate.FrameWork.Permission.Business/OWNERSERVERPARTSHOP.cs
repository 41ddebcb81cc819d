/*
 * Pairs the inherited OWNERSERVERPARTSHOP type with six forwarding constructors and a
 * FillCollection that turns each row of an inherited FillDataTable query into an
 * OWNERSERVERPARTSHOP entity, whose outer model is the instance that ran the query.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class OWNERSERVERPARTSHOP : SuperMap.RealEstate.FrameWork.Permission.References.OWNERSERVERPARTSHOP
    {
		#region 构造方法
        public OWNERSERVERPARTSHOP() { }
        public OWNERSERVERPARTSHOP(IBusinessModel outer) : base(outer) { }
        public OWNERSERVERPARTSHOP(Transaction transaction) : base(transaction) { }
        public OWNERSERVERPARTSHOP(DataRow dataRow) : base(dataRow) { }
        public OWNERSERVERPARTSHOP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public OWNERSERVERPARTSHOP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<OWNERSERVERPARTSHOP> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<OWNERSERVERPARTSHOP> entityCollection = new List<OWNERSERVERPARTSHOP>();
			// The WHERE-less condition and optional parameters are handed to FillDataTable as they
			// are; the rows are read once, in the returned order.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				using (OWNERSERVERPARTSHOP entity = new OWNERSERVERPARTSHOP(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			// Zero rows returns an empty list; the method never returns null.
			return entityCollection;
		}
		#endregion
    }
}
