/*
 * Pairs the inherited SERVERPARTSHOP type with six constructors that go straight to the base and
 * FillCollection, which runs the inherited FillDataTable and returns one SERVERPARTSHOP per row,
 * each tied to the calling instance.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class SERVERPARTSHOP : SuperMap.RealEstate.FrameWork.Permission.References.SERVERPARTSHOP
    {
		#region 构造方法
        public SERVERPARTSHOP() { }
        public SERVERPARTSHOP(IBusinessModel outer) : base(outer) { }
        public SERVERPARTSHOP(Transaction transaction) : base(transaction) { }
        public SERVERPARTSHOP(DataRow dataRow) : base(dataRow) { }
        public SERVERPARTSHOP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public SERVERPARTSHOP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<SERVERPARTSHOP> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<SERVERPARTSHOP> entityCollection = new List<SERVERPARTSHOP>();
			// The condition is given without WHERE and, like the optional parameters, passed on
			// unchanged; exceptions from the query reach the caller.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				using (SERVERPARTSHOP entity = new SERVERPARTSHOP(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			// Returns an empty list, never null, when no rows match.
			return entityCollection;
		}
		#endregion
    }
}
