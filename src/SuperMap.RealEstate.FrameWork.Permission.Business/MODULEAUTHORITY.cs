/*
 * Builds on the inherited MODULEAUTHORITY type with pass-through constructors for each mix of data
 * row, outer model and transaction, and a FillCollection method that lists the rows of an
 * inherited FillDataTable call as MODULEAUTHORITY objects.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class MODULEAUTHORITY : SuperMap.RealEstate.FrameWork.Permission.References.MODULEAUTHORITY
    {
		#region 构造方法
        public MODULEAUTHORITY() { }
        public MODULEAUTHORITY(IBusinessModel outer) : base(outer) { }
        public MODULEAUTHORITY(Transaction transaction) : base(transaction) { }
        public MODULEAUTHORITY(DataRow dataRow) : base(dataRow) { }
        public MODULEAUTHORITY(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULEAUTHORITY(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<MODULEAUTHORITY> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<MODULEAUTHORITY> entityCollection = new List<MODULEAUTHORITY>();
			// The query runs once; its rows are read in the order FillDataTable returns them, and
			// none are filtered or skipped here.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// This instance becomes each entity's outer model.
				using (MODULEAUTHORITY entity = new MODULEAUTHORITY(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			// The result is never null: no rows gives an empty list.
			return entityCollection;
		}
		#endregion
    }
}
