/*
 * Builds typed lists of RTMEMBERSHIP records on top of the references-layer RTMEMBERSHIP class.
 * The six constructors pass their row, outer model or transaction straight to the base without
 * extra work. FillCollection runs the base FillDataTable with the caller's condition and optional
 * parameters, then turns each returned row into a new RTMEMBERSHIP.
 */
using System.Collections.Generic;
using System.RealEstate_Extend;
using System.Web;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.CoreFrameWork;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.References;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web;
using SuperMap.RealEstate.Web.UI.WebControls;
using SuperMap.RealEstate.Web.Utility;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class RTMEMBERSHIP:SuperMap.RealEstate.FrameWork.Permission.References.RTMEMBERSHIP
    {
        #region 构造函数

		public RTMEMBERSHIP() : base() { }

		public RTMEMBERSHIP(IBusinessModel outer) : base(outer) { }

		public RTMEMBERSHIP(Transaction transaction) : base(transaction) { }

		public RTMEMBERSHIP(DataRow dataRow) : base(dataRow) { }

		public RTMEMBERSHIP(DataRow dataRow,IBusinessModel outer) : base(dataRow,outer) { }

		public RTMEMBERSHIP(DataRow dataRow,Transaction transaction) : base(dataRow,transaction) { }

        #endregion

        #region 外延方法

        /// <summary>
        /// 按照条件获取记录结果集(该方法返回IList<RTMEMBERSHIP>类型)
        /// </summary>
        /// <param name="whereSQLString">条件</param>
        /// <returns>返回IList<RTMEMBERSHIP>类型</returns>
        public List<RTMEMBERSHIP> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // This list is returned unchanged when the query yields no rows, so a condition that
            // matches nothing gives an empty list, not null.
            List<RTMEMBERSHIP> collection = new List<RTMEMBERSHIP>();
            // 开始填充DataTable
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters);
            // 开始将检索出来的信息填入List中
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row gets its own instance, built from that row with this object passed as
                // the outer model. The list follows the DataTable's row order, so three returned
                // rows give three items in that order.
                using (RTMEMBERSHIP rtmembershipBusiness = new RTMEMBERSHIP(dataRow, this))
                {
                    collection.Add(rtmembershipBusiness);
                }
            }
            return collection;
        }
        #endregion
    }
}
