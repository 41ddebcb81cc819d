/*
 * Wraps the inherited MODULE type: six constructors forward to matching base constructors, and
 * FillCollection runs the inherited FillDataTable query and returns its rows as MODULE objects.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class MODULE : SuperMap.RealEstate.FrameWork.Permission.References.MODULE
    {
		#region 构造方法
        public MODULE() { }
        public MODULE(IBusinessModel outer) : base(outer) { }
        public MODULE(Transaction transaction) : base(transaction) { }
        public MODULE(DataRow dataRow) : base(dataRow) { }
        public MODULE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<MODULE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<MODULE> entityCollection = new List<MODULE>();
			// The caller's condition omits the WHERE keyword; Parameters defaults to null and is
			// passed on as given.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// One MODULE is made per row, each given this instance as outer model, and added
				// in row order.
				using (MODULE entity = new MODULE(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			// An empty result yields an empty list.
			return entityCollection;
		}
		#endregion
    }
}
