/*
 * Seeds a database through one shared transaction, then calls the permission models against it as
 * a page would. It prints a row count, one config value, a tree of nodes and two lists of
 * drop-down items to the console. The schema and seed rows must run before any query, and every
 * model is constructed with the same transaction object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web.UI.WebControls;

namespace Security.Example
{
    /// <summary>
    /// Builds an in-memory database from Permission.sql and a few rows, then calls the library as a page would.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Transaction transaction = new Transaction("Data Source=:memory:");
            // The schema script is read from the application's base directory and the INSERT
            // statements are appended to it, so one call creates the tables and then fills them.
            new MEMBERSHIP(transaction).ExecuteDataTable(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Permission.sql")) + @"
                INSERT INTO T_USERTYPE VALUES (1, -1, '管理员', 1, 340000), (2, 1, '片区经理', 1, 340000);
                INSERT INTO T_USER VALUES (11, 1, '张三', 'zhangsan', '13800000000', 1, 1, '', 340000), (12, 2, '李四', 'lisi', '', 0, 1, '', 340000);
                INSERT INTO T_OWNERUNIT VALUES (1, -1, '安徽驿达', 1, '', 1, 1), (2, 1, '合肥服务区', 2, '', 1, 1);
                INSERT INTO T_WECHATAPPSIGN VALUES (1, '驿达公众号');
                INSERT INTO T_MODULECONFIG VALUES (1, 2);");

            Console.WriteLine("valid users: " + new USER(transaction).FillCollection("USER_STATUS = 1").Count);
            // Indexing at zero relies on the single T_MODULECONFIG row seeded above.
            Console.WriteLine("module config operation: " + new MODULECONFIG(transaction).FillCollection("")[0].Operation_Type);

            USERTYPE userType = new USERTYPE(transaction);
            // The TreeView is created only to obtain an empty node collection for BindingTreeView
            // to fill.
            TreeNodeCollection nodes = new TreeView().Nodes;
            userType.BindingTreeView("", nodes, "", true, "M1", "340000");
            Print(nodes, "");

            List<ListItemEx> items = new List<ListItemEx>();
            new WECHATPUBLICSIGN(transaction).BindingDropDownList(items);
            foreach (ListItemEx item in items)
            {
                // Indent is two spaces per level, e.g. Level 2 gives four spaces before the text.
                Console.WriteLine(new string(' ', item.Level * 2) + item.Text + " (" + item.Value + ")");
            }

            DropDownListEx accounts = new DropDownListEx();
            WECHATAPPSIGN.BindDropDownListEx(transaction, accounts);
            foreach (ListItemEx item in accounts.Items)
            {
                Console.WriteLine("account: " + item.Text + " = " + item.Value);
            }
        }

        /// <summary>
        /// Walks the tree depth first, printing each node before its children and adding two spaces
        /// of indent per level.
        /// </summary>
        private static void Print(TreeNodeCollection nodes, string indent)
        {
            foreach (TreeNode node in nodes)
            {
                Console.WriteLine(indent + node.Text + " -> " + node.NavigateUrl);
                Print(node.ChildNodes, indent + "  ");
            }
        }
    }
}
