/*
 * Extends the inherited OWNERSERVERPART type with constructors that pass row, outer model or
 * transaction to the base, and FillCollection, which loads rows through the inherited
 * FillDataTable and returns them as OWNERSERVERPART objects linked to the caller.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class OWNERSERVERPART : SuperMap.RealEstate.FrameWork.Permission.References.OWNERSERVERPART
    {
		#region 构造方法
        public OWNERSERVERPART() { }
        public OWNERSERVERPART(IBusinessModel outer) : base(outer) { }
        public OWNERSERVERPART(Transaction transaction) : base(transaction) { }
        public OWNERSERVERPART(DataRow dataRow) : base(dataRow) { }
        public OWNERSERVERPART(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public OWNERSERVERPART(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<OWNERSERVERPART> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<OWNERSERVERPART> entityCollection = new List<OWNERSERVERPART>();
			// Each row of the filled table yields exactly one entity, so the list length equals
			// the row count and follows the table's order.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// Each entity is built from the row, with this instance as outer model.
				using (OWNERSERVERPART entity = new OWNERSERVERPART(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion
    }
}
