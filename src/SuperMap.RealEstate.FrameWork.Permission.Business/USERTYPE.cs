/*
 * Works with the user-type hierarchy in T_USERTYPE, where each row's USERTYPE_PID names its parent
 * and -1 marks a root. BindingTreeView loads the type and user tables once and then recurses over
 * them in memory. It fills a TreeNodeCollection with type nodes, puts each type's users under it,
 * and prunes the branches that a name search leaves empty. GetBindingDataSource builds the SQL for
 * the type table. GetSubUserType walks the same parent links depth first and collects every
 * descendant ID into a comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.RealEstate_Extend;
using System.Web;
using System.Web.UI;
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
    public class USERTYPE:SuperMap.RealEstate.FrameWork.Permission.References.USERTYPE
    {
        #region 构造函数

        public USERTYPE()
            : base() { }

        public USERTYPE(IBusinessModel outer)
            : base(outer) { }

        public USERTYPE(Transaction transaction)
            : base(transaction) { }

        public USERTYPE(DataRow dataRow)
            : base(dataRow) { }

        public USERTYPE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer) { }

        public USERTYPE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction) { }

        #endregion

        #region 外延方法
        /// <summary>
        /// 按照条件获取记录结果集(该方法返回IList<USERTYPE>类型)
        /// </summary>
        /// <param name="whereSQLString">条件</param>
        /// <returns>返回IList<USERTYPE>类型</returns>
        public List<USERTYPE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // An empty match gives an empty list, not null, and the rows keep the order of the
            // DataTable.
            List<USERTYPE> collection = new List<USERTYPE>();
            // 开始填充DataTable
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters);
            // 开始将检索出来的信息填入List中
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row is wrapped in a new USERTYPE whose outer model is this object.
                using (USERTYPE usertypeBusiness = new USERTYPE(dataRow, this))
                {
                    collection.Add(usertypeBusiness);
                }
            }
            return collection;
        }
    
        /// <summary>
        /// 绑定用户类型树形目录
        /// </summary>
        /// <param name="pid">父ID</param>
        /// <param name="nodes">数目集合</param>
        /// <param name="obscureName">模糊检索值</param>
        /// <param name="withChildNodes">是否带子节点</param>
        /// <param name="province_code">省代码</param>
        /// <param name="IsUser">是否包含用户</param>
        /// <param name="CanUrl">用户类型管理页面地址</param>
        /// <param name="UserCanUrl">用户管理页面地址</param>
        public void BindingTreeView(string pid, TreeNodeCollection nodes, string obscureName, bool withChildNodes, string ID_Encrypt, string province_code = "", bool IsUser = false, string CanUrl = "", string UserCanUrl = "", bool ShowCheckBoxes = false, string OtherCondition = "", string OtherUserCondition = "", DataTable _DataTable = null, DataTable UserTable = null)
        {
            // Both tables are reloaded when either one is missing. Recursive calls pass them back
            // in, so one tree is built from a single pair of queries and each deeper level only
            // filters in memory.
            if (_DataTable == null || UserTable == null)
            {
                _DataTable = GetBindingDataSource(province_code, pid, string.Empty, OtherCondition);
                // OtherUserCondition is appended directly after the province clause, so it must
                // begin with a connective such as " AND ...". With an empty province code, users
                // of every province are loaded.
                UserTable = ExecuteDataTable("SELECT * FROM T_USER WHERE " + (string.IsNullOrEmpty(province_code) ? " 1 = 1 " : "PROVINCE_CODE = " + province_code) + OtherUserCondition);
            }
            // An empty pid is turned into -1, so the first call selects root types. For example,
            // pid "" gives the filter "USERTYPE_PID = -1", and pid "12" gives "USERTYPE_PID = 12".
            DataRow[] rows = _DataTable.Select("USERTYPE_PID = " + (string.IsNullOrEmpty(pid) ? "-1" : pid));
            foreach (DataRow dr in rows)
            {
                TreeNode node = new TreeNode();
                node.Text = dr["USERTYPE_NAME"].ToString();
                // There are three link modes. An empty CanUrl points to USERTYPEPage.aspx with the
                // encrypted type ID. "#" gives a link that goes nowhere. Any other value has "ID="
                // appended directly, so it must already end in "?" or "&". Module_ID is added in
                // both real-link cases.
                if (CanUrl == "")
                {
                    node.NavigateUrl = UriHelper.AddRequestToUrl("USERTYPEPage.aspx?ID=" + dr["USERTYPE_ID"].ToEncrypt(), "Module_ID", ID_Encrypt);
                }
                else if (CanUrl == "#")
                {
                    node.NavigateUrl = "#";
                }
                else
                {
                    node.NavigateUrl = UriHelper.AddRequestToUrl(CanUrl + "ID=" + dr["USERTYPE_ID"].ToEncrypt(), "Module_ID", ID_Encrypt);
                }
                node.Value = dr["USERTYPE_ID"].ToString();
                // The tooltip tag "USERTYPE" here and "USER" on user nodes is what tells the two
                // kinds of node apart.
                node.ImageToolTip = "USERTYPE";
                node.ImageUrl = "";
                node.Expanded = false;

                // This gets the users directly under this type. When a search term is given, only
                // users whose name or passport contains it are kept. These user nodes are added
                // before any subtype nodes, so users appear first among the children.
                DataRow[] arrDataRow = UserTable.Select("USERTYPE_ID = " + dr["USERTYPE_ID"].ToString() + (string.IsNullOrEmpty(obscureName) ? "" : " AND (USER_NAME LIKE '%" + obscureName + "%' OR USER_PASSPORT LIKE '%" + obscureName + "%')"));
                foreach (DataRow dataRow in arrDataRow)
                {
                    TreeNode userNode = new TreeNode();
                    // The display text is the name followed by the passport in 【】 brackets, e.g. a
                    // user "Li" with passport "li01" shows as "Li【li01】".
                    userNode.Text = dataRow["USER_NAME"].ToString() + "【" + dataRow["USER_PASSPORT"].ToString() + "】";
                    userNode.Value = dataRow["USER_ID"].ToString();
                    if (UserCanUrl == "")
                    {
                        userNode.NavigateUrl = UriHelper.AddRequestToUrl("USERPage.aspx?ID=" + dataRow["USER_ID"].ToEncrypt(), "Module_ID", ID_Encrypt);
                    }
                    else if (UserCanUrl == "#")
                    {
                        userNode.NavigateUrl = "#";
                    }
                    else
                    {
                        userNode.NavigateUrl = UriHelper.AddRequestToUrl(UserCanUrl + "ID=" + dataRow["USER_ID"].ToEncrypt(), "Module_ID", ID_Encrypt);
                    }
                    userNode.ImageToolTip = "USER";
                    userNode.ImageUrl = "";
                    node.ChildNodes.Add(userNode);
                }
                // The node is added before recursion and pruning, so the checks below can still
                // remove it from nodes afterwards.
                nodes.Add(node);
                //绑定子节点
                node.PopulateOnDemand = true;
                // Subtypes are bound right away when searching or when withChildNodes is set.
                // Otherwise the node stays PopulateOnDemand, and its subtypes are left to be
                // loaded later.
                if (!string.IsNullOrEmpty(obscureName) | withChildNodes)
                {
                    BindingTreeView(dr["USERTYPE_ID"].ToString(), node.ChildNodes, obscureName, withChildNodes, ID_Encrypt, province_code, IsUser, CanUrl, UserCanUrl, ShowCheckBoxes, OtherCondition, OtherUserCondition, _DataTable, UserTable);
                    node.PopulateOnDemand = false;
                }
                //截取目录
                if (!string.IsNullOrEmpty(obscureName))
                {
                    // During a search, a node left with no children survives only if its own text
                    // contains the term, ignoring case. A node that still has children is expanded
                    // so the matches show.
                    if (node.ChildNodes.Count == 0)
                    {
                        if (node.Text.IndexOf(obscureName, StringComparison.CurrentCultureIgnoreCase) < 0)
                            nodes.Remove(node);
                    }
                    else
                        node.Expanded = true;
                }
                else
                {
                    // Without a search, only nodes whose subtypes were bound now can be removed
                    // here. This means that only when withChildNodes is set are types with no
                    // users and no subtypes dropped.
                    if (node.ChildNodes.Count == 0 && !node.PopulateOnDemand)
                        nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="province_code">省代码</param>
        /// <param name="pid">父ID</param>
        /// <returns></returns>
        public DataTable GetBindingDataSource(string province_code, string pid)
        {

            // This is the same query with no name filter and no extra condition.
            return GetBindingDataSource(province_code, pid, "");
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="province_code">省代码</param>
        /// <param name="pid">父ID</param>
        /// <param name="obscureName">模糊检索值</param>
        /// <returns></returns>
        public DataTable GetBindingDataSource(string province_code, string pid, string obscureName = "", string OtherCondition = "")
        {
            // The {0} slot takes the province clause or "1 = 1", {1} an optional parent clause,
            // and {2} the name filter followed by OtherCondition. For example, province "11", pid
            // "5" and an empty name give "... WHERE PROVINCE_CODE = 11  AND USERTYPE_PID = 5
            // ORDER BY ...".
            string strSql = "SELECT * FROM T_USERTYPE WHERE {0} {1} {2} ORDER BY PROVINCE_CODE,USERTYPE_PID,USERTYPE_INDEX,USERTYPE_NAME";
            string PROVINCE_CODE = string.IsNullOrEmpty(province_code) ? " 1 = 1 " : "PROVINCE_CODE = " + province_code;
            string PID = string.IsNullOrEmpty(pid) ? "" : " AND USERTYPE_PID = " + pid;
            // Single quotes in the search term are doubled before it goes inside the quoted LIKE
            // pattern. Province and pid are inserted without quotes, so they are expected to be
            // numeric.
            string OBSCURE_NAME = string.IsNullOrEmpty(obscureName) ? "" : " AND USERTYPE_NAME LIKE '%" + obscureName.Replace("'", "''") + "%'";
            string SQL = string.Format(strSql, PROVINCE_CODE, PID, OBSCURE_NAME + OtherCondition);
            return ExecuteDataTable(SQL);
        }

        /// <summary>
        /// 获取某用户类型下的全部子用户类型
        /// </summary>
        /// <param name="RetString"></param>
        /// <param name="_ProvinceCode"></param>
        /// <param name="Pid"></param>
        /// <param name="obscureName"></param>
        /// <param name="_SearchDataTable"></param>
        public void GetSubUserType(ref string RetString, string _ProvinceCode, string Pid, string obscureName, DataTable _SearchDataTable = null)
        {
            // The province table is loaded only on the outermost call; each recursive call reuses
            // it.
            if (_SearchDataTable == null)
            {
                _SearchDataTable = GetSubUserTypeDataSource(_ProvinceCode);
            }
            // Pid is compared as a quoted string. A non-empty obscureName is used as the LIKE
            // pattern exactly as given, with no % added, and it also limits which branches are
            // walked.
            string CONDITION = "USERTYPE_PID = '" + Pid + "'" + (obscureName == "" ? "" : " AND USERTYPE_NAME LIKE '" + obscureName + "'");
            DataRow[] rows = _SearchDataTable.Select(CONDITION);
            if (rows.Length == 0)
            {
                return;
            }
            foreach (DataRow dr in rows)
            {
                // IDs are appended depth first, each followed at once by its own descendants. For
                // example, if type 1 has children 2 and 3, and 2 has child 4, starting at "1" with
                // an empty RetString gives "2,4,3".
                RetString = RetString + (RetString == "" ? dr["USERTYPE_ID"].ToString() : "," + dr["USERTYPE_ID"].ToString());
                GetSubUserType(ref RetString, _ProvinceCode, dr["USERTYPE_ID"].ToString(), obscureName, _SearchDataTable);
            }
        }

        /// <summary>
        /// 获取某用户类型下的全部子用户类型的数据源
        /// </summary>
        /// <param name="_ProvinceCode"></param>
        /// <returns></returns>
        private DataTable GetSubUserTypeDataSource(string _ProvinceCode)
        {
            // The WHERE keyword is part of the string here, and the province code is inserted
            // without quotes.
            string condition = "WHERE PROVINCE_CODE = " + _ProvinceCode;
            return FillDataTable(condition);
        }


        #endregion
    }
}
