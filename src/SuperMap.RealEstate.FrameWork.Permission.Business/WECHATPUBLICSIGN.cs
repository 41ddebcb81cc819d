/*
 * Turns owner units from T_OWNERUNIT into typed lists and an indented drop-down list. Each unit
 * row has an OWNERUNIT_PID parent link, and -1 marks a root. GetBindingDataSource builds the unit
 * query. The public BindingDropDownList overloads load all matching units once and hand the table
 * to a private recursive overload. That overload adds units in parent-before-child order with
 * their depth as Level.
 */
using System;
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
    public class WECHATPUBLICSIGN:SuperMap.RealEstate.FrameWork.Permission.References.WECHATPUBLICSIGN
    {
        #region 构造函数

        public WECHATPUBLICSIGN()
            : base() { }

        public WECHATPUBLICSIGN(IBusinessModel outer)
            : base(outer) { }

        public WECHATPUBLICSIGN(Transaction transaction)
            : base(transaction) { }

        public WECHATPUBLICSIGN(DataRow dataRow)
            : base(dataRow) { }

        public WECHATPUBLICSIGN(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer) { }

        public WECHATPUBLICSIGN(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction) { }

        #endregion
        #region 外延方法

        /// <summary>
        /// 按照条件获取记录结果集(该方法返回IList<WECHATPUBLICSIGN>类型)
        /// </summary>
        /// <param name="whereSQLString">条件</param>
        /// <returns>返回IList<WECHATPUBLICSIGN>类型</returns>
        public List<WECHATPUBLICSIGN> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // A query with no matches gives an empty list rather than null.
            List<WECHATPUBLICSIGN> collection = new List<WECHATPUBLICSIGN>();
            // 开始填充DataTable
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters);
            // 开始将检索出来的信息填入List中
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row is wrapped in a new WECHATPUBLICSIGN with this object as its outer
                // model, keeping the table's order.
                using (WECHATPUBLICSIGN wechatpublicsignBusiness = new WECHATPUBLICSIGN(dataRow, this))
                {
                    collection.Add(wechatpublicsignBusiness);
                }
            }
            return collection;
        }

        /// <summary>
        /// 获得绑定的数据源
        /// </summary>
        /// <param name="pid">父ID，若未null则查询所有制定权限的节点</param>
        /// <param name="obscureName">模糊查询名称</param>
        /// <param name="judgeValid">是否判断有效性</param>
        /// <returns></returns>
        public DataTable GetBindingDataSource(string pid, string obscureName, bool JudgeValid = false, int? _Province_code = null)
        {
            // The {0} slot takes the parent filter or " 1=1 ", and {1} the name and state filters.
            // For example, an empty pid, the name "North" and JudgeValid give "... WHERE  1=1  AND
            // OWNERUNIT_NAME like '%North%' AND OWNERUNIT_STATE = 1 ORDER BY ...".
            string strSql = @"SELECT * FROM T_OWNERUNIT WHERE {0}{1} ORDER BY OWNERUNIT_PID,OWNERUNIT_INDEX";

            string PID = string.IsNullOrEmpty(pid) ? " 1=1 " : " OWNERUNIT_PID = " + pid;
            string OBSCURE_NAME = string.IsNullOrEmpty(obscureName) ? "" : " AND OWNERUNIT_NAME like '%" + obscureName.Replace("'", "''") + "%'";
            OBSCURE_NAME += JudgeValid ? " AND OWNERUNIT_STATE = 1" : "";
            string SQL = string.Format(strSql, PID, OBSCURE_NAME);
            return ExecuteDataTable(SQL);
        }

        /// <summary>
        /// 绑定权益单位下拉列表
        /// </summary>
        /// <param name="items">列表</param>
        public void BindingDropDownList(List<ListItemEx> items)
        {
            // The arguments match the name-and-status overload: no name filter, valid units only,
            // nothing excluded. The list starts from the root units.
            this.BindingDropDownList(items, "", true, "", null);
        }

        /// <summary>
        /// 绑定权益单位下拉列表
        /// </summary>
        /// <param name="items">列表</param>
        /// <param name="pid">父ID</param>
        /// <param name="obscureName">模糊查询值</param>
        /// <param name="status">只查找有效的</param>
        /// <param name="level">级别</param>
        /// <param name="disabledValue"></param>
        public void BindingDropDownList(List<ListItemEx> items, string pid, string obscureName, bool status, int level, string disabledValue = "", DataTable bindingDataSource = null)
        {
            // This only reorders the arguments for the private overload; a table passed in as
            // bindingDataSource is reused instead of querying again.
            BindingDropDownList(items, pid, obscureName, status, disabledValue, level, bindingDataSource);
        }

        /// <summary>
        /// 绑定权益单位下拉列表
        /// </summary>
        /// <param name="items">列表</param>
        /// <param name="obscureName">模糊查询值</param>
        /// <param name="status">只查找有效的</param>
        /// <param name="disabledValue"></param>
        public void BindingDropDownList(List<ListItemEx> items, string obscureName, bool status, string disabledValue = "", int? _Province_code = null)
        {
            // The table is loaded with no parent filter so every level is available in memory. The
            // walk then starts at the roots (-1) with level 0.
            DataTable _DataAll = GetBindingDataSource("", obscureName, status, _Province_code);
            BindingDropDownList(items, "-1", obscureName, status, disabledValue, 0, _DataAll, _Province_code);
        }

        /// <summary>
        /// 绑定权益单位下拉列表
        /// </summary>
        /// <param name="items">列表</param>
        /// <param name="pid">父ID</param>
        /// <param name="obscureName">模糊查询值</param>
        /// <param name="status">只查找有效的</param>
        /// <param name="level">级别</param>
        /// <param name="disabledValue"></param>
        private void BindingDropDownList(List<ListItemEx> items, string pid, string obscureName, bool status, string disabledValue, int level, DataTable _DataAll = null, int? _Province_code = null)
        {
            if (_DataAll == null)
            {
                _DataAll = GetBindingDataSource("", obscureName, status, _Province_code);
            }
            // Rows come pre-filtered by name and state, so a unit is listed only if every unit
            // above it also passed the filter.
            DataRow[] rows = _DataAll.Select("OWNERUNIT_PID = " + pid);
            foreach (DataRow dr in rows)
            {
                ListItemEx item = new ListItemEx();
                item.Value = dr["OWNERUNIT_ID"].ToString();
                item.Text = dr["OWNERUNIT_NAME"].ToString();
                item.Level = level;
                // The excluded unit is skipped before the recursive call, so its descendants are
                // left out as well. For example, disabledValue "7" removes unit 7 and everything
                // below it.
                if (item.Value == disabledValue)
                    continue;
                // When status is false all units are loaded, but any unit whose state is not "1"
                // is added as a disabled item. When status is true the query has already dropped
                // such units.
                if (!status)
                    if (dr["OWNERUNIT_STATE"].ToString() != "1")
                        item.Enabled = false;

                items.Add(item);
                // The recursion runs right after each item is added, giving pre-order output. For
                // example, roots A(1) and C(3), with B(2) under A, give A at level 0, B at level
                // 1, then C at level 0.
                BindingDropDownList(items, dr["OWNERUNIT_ID"].ToString(), obscureName, status, disabledValue, level + 1, _DataAll, _Province_code);
            }
        }
        #endregion
    }
}
