/*
 * Supplies the inherited MODULETYPE type with six constructors that call the base unchanged and a
 * FillCollection method that converts the inherited FillDataTable result into a list of MODULETYPE
 * objects, one per row.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class MODULETYPE : SuperMap.RealEstate.FrameWork.Permission.References.MODULETYPE
    {
		#region 构造方法
        public MODULETYPE() { }
        public MODULETYPE(IBusinessModel outer) : base(outer) { }
        public MODULETYPE(Transaction transaction) : base(transaction) { }
        public MODULETYPE(DataRow dataRow) : base(dataRow) { }
        public MODULETYPE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULETYPE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<MODULETYPE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<MODULETYPE> entityCollection = new List<MODULETYPE>();
			// The condition text, without WHERE, and the optional parameter map go straight to
			// FillDataTable; any exception it raises is left to the caller.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				using (MODULETYPE entity = new MODULETYPE(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			// The returned list is empty rather than null when nothing matches.
			return entityCollection;
		}
		#endregion
    }
}
