/*
 * Adds pass-through constructors and a FillCollection method to the inherited OWNERUNIT type;
 * FillCollection queries through the inherited FillDataTable and wraps every returned row as an
 * OWNERUNIT object.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class OWNERUNIT : SuperMap.RealEstate.FrameWork.Permission.References.OWNERUNIT
    {
		#region 构造方法
        public OWNERUNIT() { }
        public OWNERUNIT(IBusinessModel outer) : base(outer) { }
        public OWNERUNIT(Transaction transaction) : base(transaction) { }
        public OWNERUNIT(DataRow dataRow) : base(dataRow) { }
        public OWNERUNIT(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public OWNERUNIT(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<OWNERUNIT> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<OWNERUNIT> entityCollection = new List<OWNERUNIT>();
			// Rows are visited in table order, so the list mirrors the query result; an empty
			// table gives an empty list.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// Each entity is created from its row, with this instance as outer model.
				using (OWNERUNIT entity = new OWNERUNIT(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion
    }
}
