/*
 * Gives the inherited PUSHMODULE type constructors that forward each combination of row, outer
 * model and transaction, and a FillCollection that converts the rows of an inherited FillDataTable
 * result into PUSHMODULE objects.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class PUSHMODULE : SuperMap.RealEstate.FrameWork.Permission.References.PUSHMODULE
    {
		#region 构造方法
        public PUSHMODULE() { }
        public PUSHMODULE(IBusinessModel outer) : base(outer) { }
        public PUSHMODULE(Transaction transaction) : base(transaction) { }
        public PUSHMODULE(DataRow dataRow) : base(dataRow) { }
        public PUSHMODULE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public PUSHMODULE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<PUSHMODULE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<PUSHMODULE> entityCollection = new List<PUSHMODULE>();
			// The table is filled once and walked row by row; the list keeps the returned order
			// and is empty when no row matches.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// This instance is passed as outer model to every entity.
				using (PUSHMODULE entity = new PUSHMODULE(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion
    }
}
