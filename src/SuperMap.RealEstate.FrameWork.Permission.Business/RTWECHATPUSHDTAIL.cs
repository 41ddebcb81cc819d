/*
 * Wraps the references-layer RTWECHATPUSHDTAIL class and adds a way to get query results as a
 * typed list. Each constructor forwards its row, outer model or transaction to the base as is.
 * FillCollection runs the base FillDataTable with the given condition and optional parameter
 * dictionary, then maps each row of the table to a new RTWECHATPUSHDTAIL.
 */
using System.Collections.Generic;
using System.Web;
using SuperMap.RealEstate.CoreFrameWork;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.References;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web;
using SuperMap.RealEstate.Web.UI.WebControls;
using SuperMap.RealEstate.Web.Utility;
using System.Web.UI.WebControls;
using System.RealEstate_Extend;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class RTWECHATPUSHDTAIL:SuperMap.RealEstate.FrameWork.Permission.References.RTWECHATPUSHDTAIL
    {
        #region 构造函数

        public RTWECHATPUSHDTAIL()
            : base() { }

        public RTWECHATPUSHDTAIL(IBusinessModel outer)
            : base(outer) { }

        public RTWECHATPUSHDTAIL(Transaction transaction)
            : base(transaction) { }

        public RTWECHATPUSHDTAIL(DataRow dataRow)
            : base(dataRow) { }

        public RTWECHATPUSHDTAIL(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer) { }

        public RTWECHATPUSHDTAIL(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction) { }

        #endregion
        #region 外延方法

        /// <summary>
        /// 按照条件获取记录结果集(该方法返回IList<RTWECHATPUSHDTAIL>类型)
        /// </summary>
        /// <param name="whereSQLString">条件</param>
        /// <returns>返回IList<RTWECHATPUSHDTAIL>类型</returns>
        public List<RTWECHATPUSHDTAIL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // This list is returned even when the query yields no rows. A condition with no
            // matches therefore gives an empty list, never null.
            List<RTWECHATPUSHDTAIL> collection = new List<RTWECHATPUSHDTAIL>();
            // 开始填充DataTable
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters);
            // 开始将检索出来的信息填入List中
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // One instance is created per row, from that DataRow, with this object passed as
                // the outer model. Items keep the DataTable's order, so a table with two rows
                // gives a two-item list in the same order.
                using (RTWECHATPUSHDTAIL rtwechatpushdtailBusiness = new RTWECHATPUSHDTAIL(dataRow, this))
                {
                    collection.Add(rtwechatpushdtailBusiness);
                }
            }
            return collection;
        }
        #endregion
    }
}
