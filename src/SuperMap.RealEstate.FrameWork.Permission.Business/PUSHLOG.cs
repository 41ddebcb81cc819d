/*
 * Wraps the inherited PUSHLOG type with six constructors that defer to the base and a
 * FillCollection that lists the rows of an inherited FillDataTable query as PUSHLOG objects.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class PUSHLOG : SuperMap.RealEstate.FrameWork.Permission.References.PUSHLOG
    {
		#region 构造方法
        public PUSHLOG() { }
        public PUSHLOG(IBusinessModel outer) : base(outer) { }
        public PUSHLOG(Transaction transaction) : base(transaction) { }
        public PUSHLOG(DataRow dataRow) : base(dataRow) { }
        public PUSHLOG(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public PUSHLOG(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<PUSHLOG> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<PUSHLOG> entityCollection = new List<PUSHLOG>();
			// The condition and parameters reach FillDataTable unchanged; errors from the query
			// are not caught.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// One PUSHLOG is made per row, linked to this instance as its outer model.
				using (PUSHLOG entity = new PUSHLOG(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			// An empty query result yields an empty list, not null.
			return entityCollection;
		}
		#endregion
    }
}
