// Stand-in for SuperMap.RealEstate.ServiceModel (SuperMap's RealEstate framework, which can't be had here):
// a Transaction over one open SQLite connection, and the base class of the generated References.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SuperMap.RealEstate.ServiceModel
{
    public class Transaction
    {
        public Transaction(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
            Connection.Open();
        }

        private SqliteConnection Connection { get; set; }

        internal DataTable ExecuteDataTable(string sql, Dictionary<string, object> parameters = null)
        {
            using (SqliteCommand command = new SqliteCommand(sql, Connection))
            {
                if (parameters != null)
                {
                    foreach (KeyValuePair<string, object> parameter in parameters)
                    {
                        command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                    }
                }
                DataTable dataTable = new DataTable();
                new SqliteDataAdapter(command).Fill(dataTable);
                return dataTable;
            }
        }
    }

    public interface IBusinessModel
    {
        Transaction Transaction { get; }
    }

    public abstract class BusinessModel : IBusinessModel, IDisposable
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        protected BusinessModel() { }
        protected BusinessModel(IBusinessModel outer) : this(outer.Transaction) { }
        protected BusinessModel(Transaction transaction) { Transaction = transaction; }
        protected BusinessModel(DataRow dataRow)
        {
            foreach (DataColumn column in dataRow.Table.Columns)
            {
                values[column.ColumnName] = dataRow[column];
            }
        }
        protected BusinessModel(DataRow dataRow, IBusinessModel outer) : this(dataRow) { Transaction = outer.Transaction; }
        protected BusinessModel(DataRow dataRow, Transaction transaction) : this(dataRow) { Transaction = transaction; }

        /// <summary>表名</summary>
        protected abstract string TableName { get; }

        public Transaction Transaction { get; private set; }

        /// <summary>
        /// 按条件检索本表记录，条件可带或不带WHERE关键字
        /// </summary>
        public DataTable FillDataTable(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            return Transaction.ExecuteDataTable("SELECT * FROM " + TableName + WhereClause(whereSQLString), Parameters);
        }

        public DataTable ExecuteDataTable(string sql)
        {
            return Transaction.ExecuteDataTable(sql);
        }

        public int GetCount(string whereSQLString)
        {
            return Convert.ToInt32(Transaction.ExecuteDataTable("SELECT COUNT(*) FROM " + TableName + WhereClause(whereSQLString)).Rows[0][0]);
        }

        protected int? GetInt32(string columnName)
        {
            object value;
            if (!values.TryGetValue(columnName, out value) || value == null || value == DBNull.Value) { return null; }
            return Convert.ToInt32(value);
        }

        protected void SetValue(string columnName, object value)
        {
            values[columnName] = value;
        }

        /// <summary>
        /// 记录与共用的事务在释放后仍可使用
        /// </summary>
        public void Dispose() { }

        private static string WhereClause(string whereSQLString)
        {
            string condition = (whereSQLString ?? "").Trim();
            if (condition == "") { return ""; }
            return Regex.IsMatch(condition, @"^WHERE\s", RegexOptions.IgnoreCase) ? " " + condition : " WHERE " + condition;
        }
    }
}
