/*
 * Extends the references-layer USER class with a method that returns query results as a typed
 * list. The constructors add nothing and forward their arguments to the base. FillCollection takes
 * rows from the base FillDataTable using the given condition and optional parameters, and wraps
 * each row in its own USER.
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
    public class USER:SuperMap.RealEstate.FrameWork.Permission.References.USER
    {
        #region 构造函数

        public USER()
            : base() { }

        public USER(IBusinessModel outer)
            : base(outer) { }

        public USER(Transaction transaction)
            : base(transaction) { }

        public USER(DataRow dataRow)
            : base(dataRow) { }

        public USER(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer) { }

        public USER(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction) { }

        #endregion
        #region 外延方法

        /// <summary>
        /// 按照条件获取记录结果集(该方法返回IList<USER>类型)
        /// </summary>
        /// <param name="whereSQLString">条件</param>
        /// <returns>返回IList<USER>类型</returns>
        public List<USER> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // Returned unchanged when no rows come back, so an unmatched condition gives an empty
            // list instead of null.
            List<USER> collection = new List<USER>();
            // 开始填充DataTable
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters);
            // 开始将检索出来的信息填入List中
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row becomes a new USER built from that DataRow with this object as its
                // outer model. The list keeps the table's row order.
                using (USER userBusiness = new USER(dataRow, this))
                {
                    collection.Add(userBusiness);
                }
            }
            return collection;
        }
        #endregion
    }
}
