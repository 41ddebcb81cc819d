/*
 * Handles WECHATAPPSIGN records and the owner-unit tree from T_OWNERUNIT that goes with them.
 * FillCollection and BindDropDownListEx turn query results into typed lists and drop-down items.
 * Delete first checks that no RTWECHATAPP rows still point at this record. GetOwnerUnitDataSource
 * builds the owner-unit SQL, and BindingOwnerUnitTreeView calls it once per level, recursing and
 * pruning branches during a search.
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
    public class WECHATAPPSIGN:SuperMap.RealEstate.FrameWork.Permission.References.WECHATAPPSIGN
    {
        #region 构造函数

        public WECHATAPPSIGN()
            : base() { }

        public WECHATAPPSIGN(IBusinessModel outer)
            : base(outer) { }

        public WECHATAPPSIGN(Transaction transaction)
            : base(transaction) { }

        public WECHATAPPSIGN(DataRow dataRow)
            : base(dataRow) { }

        public WECHATAPPSIGN(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer) { }

        public WECHATAPPSIGN(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction) { }

        #endregion
        #region 外延方法

        /// <summary>
        /// 按照条件获取记录结果集(该方法返回IList<WECHATAPPSIGN>类型)
        /// </summary>
        /// <param name="whereSQLString">条件</param>
        /// <returns>返回IList<WECHATAPPSIGN>类型</returns>
        public List<WECHATAPPSIGN> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // The list comes back empty, not null, when nothing matches.
            List<WECHATAPPSIGN> collection = new List<WECHATAPPSIGN>();
            // 开始填充DataTable
            DataTable dataTable = base.FillDataTable(whereSQLString, Parameters);
            // 开始将检索出来的信息填入List中
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row becomes its own WECHATAPPSIGN, with this object as its outer model.
                using (WECHATAPPSIGN wechatappsignBusiness = new WECHATAPPSIGN(dataRow, this))
                {
                    collection.Add(wechatappsignBusiness);
                }
            }
            return collection;
        }

        /// <summary>
        /// This is static, so it builds its own WECHATAPPSIGN on the caller's transaction to run
        /// the query.
        /// </summary>
        public static void BindDropDownListEx(Transaction _Transaction, DropDownListEx ddl, string defaultVal = "1=1", string defaultText = "全部", string selectedVal = "1=1", string sqlWhere = "")
        {
            //查出公众号
            ddl.Clear(true);
            // The default item is added first so it stays at the top. Its value "1=1" is also the
            // default selectedVal, so the default item is selected when the caller gives no
            // choice.
            ddl.Items.Add(new ListItemEx(defaultText, defaultVal));
            // sqlWhere is appended after "1=1 ", so it must begin with a connective, e.g. " AND
            // WECHATAPPSIGN_ID = 3".
            var strWhere = string.Format("1=1 {0}", sqlWhere);
            DataTable wechatappsignDataTable = new WECHATAPPSIGN(_Transaction).GETWECHATAPPSIGNLIST(strWhere);//查出数据
            foreach (DataRow row in wechatappsignDataTable.Rows)
            {
                ListItemEx listItemEx = new ListItemEx();
                listItemEx.Text = row["WECHATAPPSIGN_NAME"].ToString();
                listItemEx.Value = row["WECHATAPPSIGN_ID"].ToString();
                ddl.Items.Add(listItemEx);
            }
            // This runs after all items are added, so any value from the list or the default can
            // be chosen.
            ddl.SelectedValue = selectedVal;
        }


        public override void Delete()
        {
            RTWECHATAPP rtwechatappBusiness = new RTWECHATAPP(base.Transaction);
            // This counts RTWECHATAPP rows that reference this record, within the same transaction
            // as the delete.
            int count = rtwechatappBusiness.GetCount("WHERE WECHATAPPSIGN_ID = " + base.WECHATAPPSIGN_ID.ToString());
            if (count > 0)
            {
                // Throwing here stops the method before base.Delete runs, so a record that is
                // still referenced is left in place.
                throw new Exception("已有关注人员信息，不允许删除！");
            }
            base.Delete();
        }

        /// <summary>
        /// 获得绑定的数据源
        /// </summary>
        /// <param name="pid">父ID，若未null则查询所有制定权限的节点</param>
        /// <param name="obscureName">模糊查询名称</param>
        /// <param name="judgeValid">是否判断有效性</param>
        /// <returns></returns>
        public DataTable GetOwnerUnitDataSource(string pid, string obscureName, bool JudgeValid = false, string sqlWhere = "")
        {
            // The {0} slot takes the parent filter or "1=1", {1} the name and state filters, and
            // {2} sqlWhere exactly as given, so sqlWhere must begin with a connective such as "
            // AND".
            string strSql = @"SELECT * FROM T_OWNERUNIT WHERE {0}{1} {2} ORDER BY OWNERUNIT_PID,OWNERUNIT_INDEX";
            string PID = string.IsNullOrEmpty(pid) ? " 1=1 " : " OWNERUNIT_PID = " + pid;
            // Single quotes in the search term are doubled before it goes into the quoted pattern.
            // With JudgeValid set, only rows with OWNERUNIT_STATE = 1 are returned.
            string OBSCURE_NAME = string.IsNullOrEmpty(obscureName) ? "" : " AND OWNERUNIT_NAME like '%" + obscureName.Replace("'", "''") + "%'";
            OBSCURE_NAME += JudgeValid ? " AND OWNERUNIT_STATE = 1" : "";
            string SQL = string.Format(strSql, PID, OBSCURE_NAME, sqlWhere);
            // The query runs through a WECHATPUBLICSIGN that shares this object's transaction.
            return new WECHATPUBLICSIGN(Transaction).ExecuteDataTable(SQL);
        }

        /// <summary>
        /// 绑定权益单位树形结构
        /// </summary>
        /// <param name="pid">父ID,若为null则获取全部数据，若不为null,则获取指定数据</param>
        /// <param name="nodes">集合</param>
        /// <param name="obscureName">模糊查询值</param>
        /// <param name="withChildNodes">是否带子节点</param>
        /// <param name="ID_Encrypt">加密串</param>
        /// <param name="NodeUrl">节点超链接</param>
        /// <param name="NodeUrlParam">节点超链接参数</param>
        /// <param name="IsValid">是否判断有效性</param>
        /// <param name="DataType">数据类型</param>
        /// <param name="ChildNodeUrl">子节点超链接</param>
        /// <param name="ChildNodeUrlParam">子节点超链接参数</param>
        /// <param name="showServerPart">是否显示服务网点部分</param>
        /// <param name="ShowServerPartShop">是否显示商家服务网点部分</param>
        /// <param name="judgeNochild">判断如果没有子节点则不显示方法</param>
        /// <param name="sqlWhere">接口，用于追加查询条件</param>
        public void BindingOwnerUnitTreeView(string pid, TreeNodeCollection nodes, string obscureName, bool withChildNodes, string ID_Encrypt, string NodeUrl = "", string NodeUrlParam = "",
            bool IsValid = false, string DataType = "", string ChildNodeUrl = "", string ChildNodeUrlParam = "", bool showServerPart = false, bool ShowServerPartShop = false, bool judgeNochild = false, string sqlWhere = "", bool IsExpanded = false)
        {
            // Every call queries again for its own level, and the search term is not sent to the
            // database, so matching happens only in the pruning below. An empty pid loads all
            // units and then keeps the roots with OWNERUNIT_PID = -1.
            DataRow[] rows = GetOwnerUnitDataSource(pid, string.Empty, IsValid, sqlWhere).Select(pid == "" ? "OWNERUNIT_PID = -1" : "OWNERUNIT_PID = " + pid);
            foreach (DataRow dr in rows)
            {
                TreeNode node = new TreeNode();
                // The text is a leading space, the unit name and, in 【】, the name that
                // DictionaryHelper gives for the OWNERUNIT_NATURE value. Because the search check
                // below reads this text, a term can match the nature label as well as the name.
                node.Text = "&nbsp;" + dr["OWNERUNIT_NAME"].ToString() + "【" + DictionaryHelper.GetFieldEnumName("OWNERUNIT_NATURE", dr["OWNERUNIT_NATURE"].ToString(), base.Transaction) + "】";
                //设置超链接
                if (NodeUrl != "")
                {
                    // A node gets a link only when NodeUrl is set. When DataType is
                    // "UserDefinedType" the ID goes in as OWNERUNIT_ID, otherwise as ID, with the
                    // encrypted parent ID after it. NodeUrlParam is appended as is, so it should
                    // start with "&".
                    node.NavigateUrl = UriHelper.AddRequestToUrl(NodeUrl + (DataType == "UserDefinedType" ? "?OWNERUNIT_ID=" : "?ID=") + dr["OWNERUNIT_ID"].ToEncrypt() + "&OWNERUNIT_PID=" + dr["OWNERUNIT_PID"].ToEncrypt() + NodeUrlParam, "Module_ID", ID_Encrypt);
                }
                node.Value = dr["OWNERUNIT_ID"].ToString();
                node.ImageToolTip = "OWNERUNIT";
                node.ImageUrl = dr["OWNERUNIT_ICO"].ToString();
                node.Expanded = IsExpanded;
                // The node is added before recursion so that the search check can take it back out
                // of nodes afterwards.
                nodes.Add(node);
                //绑定子节点
                if (!string.IsNullOrEmpty(obscureName) | withChildNodes)
                {
                    // Children are bound when searching or when withChildNodes is set; the same
                    // arguments are passed down with this unit as the parent.
                    BindingOwnerUnitTreeView(dr["OWNERUNIT_ID"].ToString(), node.ChildNodes, obscureName, withChildNodes, ID_Encrypt, NodeUrl, NodeUrlParam, IsValid, DataType, ChildNodeUrl, ChildNodeUrlParam, showServerPart, ShowServerPartShop, judgeNochild, sqlWhere, IsExpanded);
                    node.PopulateOnDemand = false;
                }

                if (!string.IsNullOrEmpty(obscureName))
                {
                    // During a search, a node with no remaining children is kept only if its text
                    // contains the term, ignoring case. A node that has children is expanded so
                    // they show.
                    if (node.ChildNodes.Count == 0)
                    {
                        if (node.Text.IndexOf(obscureName, StringComparison.CurrentCultureIgnoreCase) < 0)
                            nodes.Remove(node);
                    }
                    else
                        node.Expanded = true;
                }
            }
        }
        #endregion
    }
}
