/*
 * Models T_WECHATAPPSIGN on BusinessModel with a read-only ID column, a filtered query that
 * returns a DataTable, and a delete of the current record. Delete builds its statement from the ID
 * getter, so it acts on whatever row the model currently holds.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class WECHATAPPSIGN : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// All overloads only forward to the base constructor.
        /// </summary>
        public WECHATAPPSIGN() { }
        public WECHATAPPSIGN(IBusinessModel outer) : base(outer) { }
        public WECHATAPPSIGN(Transaction transaction) : base(transaction) { }
        public WECHATAPPSIGN(DataRow dataRow) : base(dataRow) { }
        public WECHATAPPSIGN(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public WECHATAPPSIGN(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_WECHATAPPSIGN"; } }

        /// <summary>
        /// The property has no setter, so this class offers no way to assign the ID.
        /// </summary>
        public int? WECHATAPPSIGN_ID
        {
            get { return GetInt32("WECHATAPPSIGN_ID"); }
        }

        /// <summary>
        /// 获取满足条件的公众号列表，条件不带WHERE关键字
        /// </summary>
        public DataTable GETWECHATAPPSIGNLIST(string whereSQLString)
        {
            // The caller's text is passed unchanged to the base FillDataTable as the whole filter.
            return FillDataTable(whereSQLString);
        }

        /// <summary>
        /// 删除本记录
        /// </summary>
        public virtual void Delete()
        {
            // Deletes the row whose ID equals this model's current value; for example, an ID of 1
            // gives DELETE FROM T_WECHATAPPSIGN WHERE WECHATAPPSIGN_ID = 1. The table name is
            // written out here rather than taken from TableName.
            ExecuteDataTable("DELETE FROM T_WECHATAPPSIGN WHERE WECHATAPPSIGN_ID = " + WECHATAPPSIGN_ID);
        }
    }
}
