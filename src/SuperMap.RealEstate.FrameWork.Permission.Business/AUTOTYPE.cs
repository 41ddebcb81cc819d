/*
 * Adds to the inherited AUTOTYPE record type six constructors that pass straight to the base, plus
 * FillCollection, which turns the rows of an inherited FillDataTable query into a list of AUTOTYPE
 * objects tied to the calling instance.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class AUTOTYPE : SuperMap.RealEstate.FrameWork.Permission.References.AUTOTYPE
    {
		#region 构造方法
        public AUTOTYPE() { }
        public AUTOTYPE(IBusinessModel outer) : base(outer) { }
        public AUTOTYPE(Transaction transaction) : base(transaction) { }
        public AUTOTYPE(DataRow dataRow) : base(dataRow) { }
        public AUTOTYPE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public AUTOTYPE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<AUTOTYPE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<AUTOTYPE> entityCollection = new List<AUTOTYPE>();
			// The condition, written without the WHERE keyword, and the optional parameters go
			// unchanged to FillDataTable; rows are taken in the order returned.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				using (AUTOTYPE entity = new AUTOTYPE(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			// A query with no rows gives an empty list, never null.
			return entityCollection;
		}
		#endregion
    }
}
