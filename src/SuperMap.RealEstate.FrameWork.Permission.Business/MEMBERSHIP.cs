/*
 * Gives the inherited MEMBERSHIP type pass-through constructors and a FillCollection that converts
 * rows from the inherited FillDataTable into MEMBERSHIP objects. CommonHelper.GetDictionary also
 * uses a transaction-bound MEMBERSHIP to run its free-form SQL through ExecuteDataTable.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class MEMBERSHIP : SuperMap.RealEstate.FrameWork.Permission.References.MEMBERSHIP
    {
		#region 构造方法
        public MEMBERSHIP() { }
        public MEMBERSHIP(IBusinessModel outer) : base(outer) { }
        public MEMBERSHIP(Transaction transaction) : base(transaction) { }
        public MEMBERSHIP(DataRow dataRow) : base(dataRow) { }
        public MEMBERSHIP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MEMBERSHIP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<MEMBERSHIP> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<MEMBERSHIP> entityCollection = new List<MEMBERSHIP>();
			// Whatever FillDataTable returns is walked row by row; the list keeps that order and
			// is empty, not null, when there are no rows.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// Each row becomes an entity linked to this instance.
				using (MEMBERSHIP entity = new MEMBERSHIP(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion
    }
}
