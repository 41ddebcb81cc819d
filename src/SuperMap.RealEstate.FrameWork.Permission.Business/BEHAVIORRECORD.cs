/*
 * Extends the inherited BEHAVIORRECORD type with constructors that forward every combination of
 * row, outer model and transaction to the base, and a FillCollection method that maps each row of
 * an inherited FillDataTable result to a BEHAVIORRECORD.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class BEHAVIORRECORD : SuperMap.RealEstate.FrameWork.Permission.References.BEHAVIORRECORD
    {
		#region 构造方法
        public BEHAVIORRECORD() { }
        public BEHAVIORRECORD(IBusinessModel outer) : base(outer) { }
        public BEHAVIORRECORD(Transaction transaction) : base(transaction) { }
        public BEHAVIORRECORD(DataRow dataRow) : base(dataRow) { }
        public BEHAVIORRECORD(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public BEHAVIORRECORD(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<BEHAVIORRECORD> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<BEHAVIORRECORD> entityCollection = new List<BEHAVIORRECORD>();
			// Failures from FillDataTable are not caught here and reach the caller; an empty
			// result leaves the list empty.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				// Each entity is built from its row, with this instance passed as its outer model.
				using (BEHAVIORRECORD entity = new BEHAVIORRECORD(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion
    }
}
