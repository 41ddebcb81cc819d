/*
 * Static helpers for permission pages. GetDictionary turns a two-column query result into a named
 * lookup dictionary. The recursive BindingUserTypeTreeView pair builds a Web Forms TreeNode
 * hierarchy of user types from an in-memory table and can hang users, and the server parts each
 * user may see, beneath each type. The tree builder reads only the DataTables passed in, except
 * when ShowPower is set: then it queries server parts through SERVERPART with the given
 * transaction, once per user. Search text forces full recursion and prunes type nodes that end up
 * childless when their text does not contain it.
 */
using SuperMap.RealEstate.ServiceModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.RealEstate_Extend;
using SuperMap.RealEstate.FrameWork.Permission.Model;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class CommonHelper
    {
        /// <summary>
        /// 获取数据字典
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetDictionary(Transaction transaction, string KeyName, string fullSqlString)
        {
            // Only the empty string returns null early; a null query text is passed on to
            // ExecuteDataTable.
            if (fullSqlString == "") { return null; }
            Dictionary<string, Dictionary<string, string>> dic = new Dictionary<string, Dictionary<string, string>>();
            // The query runs through a MEMBERSHIP bound to the caller's transaction and sits
            // outside the try, so a failing query throws to the caller instead of returning null.
            DataTable dt = new MEMBERSHIP(transaction).ExecuteDataTable(fullSqlString);
            Dictionary<string, string> subDic;
            try
            {
                subDic = new Dictionary<string, string>();
                foreach (DataRow dataRow in dt.Rows)
                {
                    // Column 0 becomes the key and column 1 the value. A repeated key, or a result
                    // with fewer than two columns, throws, and the catch turns that into a null
                    // result. Example: rows (1,'On') and (0,'Off') give {KeyName:
                    // {"1":"On","0":"Off"}}.
                    subDic.Add(dataRow[0].ToString(), dataRow[1].ToString());
                }

                // The outer dictionary holds exactly this one entry, keyed by KeyName.
                dic.Add(KeyName, subDic);
                return dic;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 绑定用户类型数树控件(递归)
        /// </summary>
        public static void BindingUserTypeTreeView(Transaction _Transaction, string pid, TreeNodeCollection nodes, string obscureName,
            bool withChildNodes, string ID_Encrypt, string CanUrl = "", bool ShowCheckBoxes = false, DataTable UserTypeTable = null)
        {
            // Forwards to the full overload with IsUser false, an empty UserCanUrl and no user
            // table, so only user-type nodes are built.
            BindingUserTypeTreeView(_Transaction, pid, nodes, obscureName, withChildNodes, ID_Encrypt, false, CanUrl, "", ShowCheckBoxes, UserTypeTable);
        }

        /// <summary>
        /// 绑定用户类型数树控件(递归)
        /// </summary>
        public static void BindingUserTypeTreeView(Transaction _Transaction, string pid, TreeNodeCollection nodes, string obscureName,
            bool withChildNodes, string ID_Encrypt, bool IsUser = false, string CanUrl = "",
            string UserCanUrl = "", bool ShowCheckBoxes = false, DataTable UserTypeTable = null, DataTable UserTable = null, bool ShowPower = false)
        {
            TreeNode node;
            // With no UserTypeTable nothing is added to nodes; the transaction plays no part in
            // building the type tree itself.
            if (UserTypeTable != null)
            {
                // Children of pid are picked with a DataTable filter expression. An empty or null
                // pid selects the roots stored with USERTYPE_PID '-1'. The result is sorted by
                // index, then name, then id.
                DataRow[] dataRows = UserTypeTable.Select("USERTYPE_PID = '" + (string.IsNullOrEmpty(pid) ? "-1" : pid) + "'", "USERTYPE_INDEX,USERTYPE_NAME,USERTYPE_ID");
                foreach (DataRow dataRow in dataRows)
                {
                    node = new TreeNode();
                    node.Text = dataRow["USERTYPE_NAME"].ToString();
                    // CanUrl chooses the link. Empty gives the USERTYPEPage.aspx editor with the
                    // encrypted id and Module_ID, '#' gives an inert link, and any other value
                    // gets USERTYPE_ID appended through AddRequestToUrl.
                    if (CanUrl == "")
                    {
                        node.NavigateUrl = Web.Utility.UriHelper.AddRequestToUrl("USERTYPEPage.aspx?USERTYPE_ID=" + dataRow["USERTYPE_ID"].ToEncrypt(), "Module_ID", ID_Encrypt);
                    }
                    else if (CanUrl == "#")
                    {
                        node.NavigateUrl = "#";
                    }
                    else
                    {
                        node.NavigateUrl = Web.Utility.UriHelper.AddRequestToUrl(CanUrl, "USERTYPE_ID", dataRow["USERTYPE_ID"].ToEncrypt());
                    }
                    // Value keeps the plain id, while the links carry the ToEncrypt form.
                    node.Value = dataRow["USERTYPE_ID"].ToString();
                    node.ImageToolTip = "USERTYPE";
                    node.ImageUrl = "/Portal/Icons/ObjectType.png";
                    node.Expanded = false;
                    // By default a node defers its children to on-demand population.
                    node.PopulateOnDemand = true;
                    // A search text or withChildNodes makes the whole subtree build now, so the
                    // node no longer needs on-demand population.
                    if (!string.IsNullOrEmpty(obscureName) | withChildNodes)
                    {
                        BindingUserTypeTreeView(_Transaction, dataRow["USERTYPE_ID"].ToString(), node.ChildNodes, obscureName,
                            withChildNodes, ID_Encrypt, IsUser, CanUrl, UserCanUrl, ShowCheckBoxes, UserTypeTable, UserTable, ShowPower);
                        node.PopulateOnDemand = false;
                    }

                    if (IsUser)
                    {
                        if (UserTable == null || UserTable.Rows.Count == 0)
                        {
                            if (node.ChildNodes.Count == 0) { nodes.Remove(node); }
                        }
                        else
                        {
                            string whereSqlString = "";
                            if (!string.IsNullOrEmpty(obscureName))
                            {
                                // Single quotes are doubled so the search text stays inside the
                                // quoted literals of the filter. The text is matched as a
                                // substring of the user's name, passport or mobile phone.
                                string obscureFilter = obscureName.Replace("'", "''");
                                whereSqlString = " AND (USER_NAME LIKE '%" + obscureFilter + "%' OR USER_PASSPORT LIKE '%" + obscureFilter + "%' OR USER_MOBILEPHONE LIKE '%" + obscureFilter + "%')";
                            }
                            // Users of this type are selected from UserTable, narrowed by the
                            // optional search clause and sorted by index, name and id.
                            DataRow[] dataRowUsers = UserTable.Select("USERTYPE_ID = '" + dataRow["USERTYPE_ID"].ToString() + "'" + whereSqlString, "USER_INDEX,USER_NAME,USER_ID");
                            foreach (DataRow dataRowUser in dataRowUsers)
                            {
                                var userNode = new TreeNode();
                                // The label is the HTML-encoded name, then the mobile phone in 【】
                                // (or the passport when the phone is empty), plus a red invalid
                                // marker when USER_STATUS is "0". Example: name "Ops", phone "",
                                // passport "ops01", status "0" gives Ops【ops01】 followed by the
                                // marker.
                                userNode.Text = HttpUtility.HtmlEncode(dataRowUser["USER_NAME"].ToString()) + "【" + HttpUtility.HtmlEncode(dataRowUser["USER_MOBILEPHONE"].ToString() == "" ? dataRowUser["USER_PASSPORT"].ToString() : dataRowUser["USER_MOBILEPHONE"].ToString()) + "】" + (dataRowUser["USER_STATUS"].ToString() == "0" ? "[<a style=\"color:Red\">无效</a>]" : "");
                                userNode.Value = dataRowUser["USER_ID"].ToString();

                                // UserCanUrl follows the same three cases as CanUrl, but a custom
                                // value has "ID=" appended directly, so it must already end in '?'
                                // or '&'.
                                if (UserCanUrl == "")
                                {
                                    userNode.NavigateUrl = Web.Utility.UriHelper.AddRequestToUrl("USERPage.aspx?ID=" + dataRowUser["USER_ID"].ToEncrypt(), "Module_ID", ID_Encrypt);
                                }
                                else if (UserCanUrl == "#")
                                {
                                    userNode.NavigateUrl = "#";
                                }
                                else
                                {
                                    userNode.NavigateUrl = Web.Utility.UriHelper.AddRequestToUrl(UserCanUrl + "ID=" + dataRowUser["USER_ID"].ToEncrypt(), "Module_ID", ID_Encrypt);
                                }
                                userNode.ImageToolTip = "USER";
                                userNode.ImageUrl = "/Portal/Icons/User.gif";

                                // Each user node gets one child for every server part in the
                                // user's province whose SERVERPART_CODE occurs inside the user's
                                // USER_CITYAUTHORITY text.
                                if (ShowPower)
                                {

                                    var serverpartService = new SERVERPART(_Transaction);
                                    // PROVINCE_CODE is inserted without quotes, and the authority
                                    // text has its quotes doubled. Select with an empty filter
                                    // only sorts the rows, by index and then code.
                                    DataRow[] dataRowServerparts = serverpartService.FillDataTable("WHERE PROVINCE_CODE = " + dataRowUser["PROVINCE_CODE"] + " AND '" + dataRowUser["USER_CITYAUTHORITY"].ToString().Replace("'", "''") + "' LIKE '%' || SERVERPART_CODE || '%'", null).Select("", "SERVERPART_INDEX,SERVERPART_CODE");
                                    foreach (DataRow dataRowServerpart in dataRowServerparts)
                                    {
                                        TreeNode servnode = new TreeNode();
                                        servnode.Text = dataRowServerpart["SERVERPART_NAME"].ToString();
                                        servnode.Value = dataRowServerpart["SERVERPART_ID"].ToString();
                                        servnode.ImageUrl = "/Portal/Icons/Serverpart.png";
                                        servnode.NavigateUrl = "#";
                                        userNode.ChildNodes.Add(servnode);
                                    }
                                }

                                // User nodes are added under the type node after any subtype nodes
                                // built by the recursion above.
                                node.ChildNodes.Add(userNode);

                            }
                            // In user mode a type node is kept only if it gained children or still
                            // populates on demand. When searching, on-demand population is already
                            // off, so a childless type whose text lacks the search text is then
                            // removed.
                            if (node.ChildNodes.Count > 0 || node.PopulateOnDemand)
                            {
                                nodes.Add(node);
                                if (!string.IsNullOrEmpty(obscureName))
                                {
                                    if (node.ChildNodes.Count == 0)
                                    {
                                        // This is a case-insensitive substring test on the node
                                        // text: search "ops" keeps "DevOps" (IndexOf 3) but
                                        // removes "Sales" (-1).
                                        if (node.Text.IndexOf(obscureName, StringComparison.CurrentCultureIgnoreCase) < 0) { nodes.Remove(node); }
                                    }
                                    else
                                    {
                                        // Matches below this node are shown by expanding it.
                                        node.Expanded = true;
                                    }
                                }
                                else if (node.ChildNodes.Count == 0 && !node.PopulateOnDemand)
                                {
                                    nodes.Remove(node);
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without users, every type node is added first, and then the same search
                        // pruning applies.
                        nodes.Add(node);
                        if (!string.IsNullOrEmpty(obscureName))
                        {
                            if (node.ChildNodes.Count == 0)
                            {
                                if (node.Text.IndexOf(obscureName, StringComparison.CurrentCultureIgnoreCase) < 0) { nodes.Remove(node); }
                            }
                            else
                            {
                                node.Expanded = true;
                            }
                        }
                    }
                }
            }
        }
    }
}
