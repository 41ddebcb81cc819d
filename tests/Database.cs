/*
 * Shared helpers for the tests. Create builds a database from the schema script plus a test's
 * rows, and UserTypes holds the user types and users that several test classes seed from. Render
 * and Column turn trees and tables into short strings for assertions, and Nodes gives an empty
 * collection to bind into.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using SuperMap.RealEstate.ServiceModel;

namespace Security.Tests
{
    /// <summary>
    /// A new in-memory database built from src/Permission.sql, with the test's own rows.
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// T_USERTYPE rows are id, parent id (-1 for a root), name, USERTYPE_INDEX and province.
        /// T_USER rows are id, type id, name, USER_PASSPORT, mobile, USER_STATUS, another value,
        /// service-area codes and province.
        /// </summary>
        public const string UserTypes = @"
            INSERT INTO T_USERTYPE VALUES (1, -1, '总部', 2, 340000), (2, -1, '安徽', 1, 340000), (3, 2, '合肥片区', 1, 340000),
                (4, 2, '芜湖片区', 2, 340000), (5, -1, '江苏', 1, 320000);
            INSERT INTO T_USER VALUES (1, 1, '张三', 'zhangsan', '13800000001', 1, 1, '3401,3402', 340000),
                (2, 3, '李<四>', 'lisi', '', 0, 1, '', 340000), (3, 5, '王五', 'wangwu', '', 1, 1, '', 320000);";

        public static Transaction Create(string rows = "")
        {
            // SQLite gives every connection to ':memory:' its own empty database, and the
            // Transaction keeps its connection open. The data therefore lives exactly as long as
            // that Transaction.
            Transaction transaction = new Transaction("Data Source=:memory:");
            // MEMBERSHIP serves only to reach BusinessModel.ExecuteDataTable, which runs raw SQL.
            // The schema script is read from the test binaries' folder, so it must be copied
            // there; the test rows run after it in the same call.
            new MEMBERSHIP(transaction).ExecuteDataTable(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Permission.sql")) + rows);
            return transaction;
        }

        /// <summary>
        /// The tree's texts, each node's children in brackets after it.
        /// </summary>
        public static string Render(TreeNodeCollection nodes)
        {
            // Works recursively: for 安徽 with two sub-types and a second root 总部, it gives
            // '安徽[合肥片区,芜湖片区],总部'. A childless node adds no brackets.
            return string.Join(",", nodes.Cast<TreeNode>().Select(node => node.Text + (node.ChildNodes.Count == 0 ? "" : "[" + Render(node.ChildNodes) + "]")));
        }

        /// <summary>
        /// One column of the rows, comma-separated.
        /// </summary>
        public static string Column(DataTable dataTable, string columnName)
        {
            return string.Join(",", dataTable.Rows.Cast<DataRow>().Select(row => row[columnName].ToString()));
        }

        public static TreeNodeCollection Nodes()
        {
            // Each call makes a new TreeView, so every binding starts from an empty collection.
            return new TreeView().Nodes;
        }
    }
}
