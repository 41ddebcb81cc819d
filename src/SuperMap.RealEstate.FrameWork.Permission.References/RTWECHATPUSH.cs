/*
 * Maps BusinessModel onto T_RTWECHATPUSH, adding only constructors and the table name.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class RTWECHATPUSH : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// The six overloads forward to the base with identical arguments, covering empty, outer,
        /// transaction and DataRow construction.
        /// </summary>
        public RTWECHATPUSH() { }
        public RTWECHATPUSH(IBusinessModel outer) : base(outer) { }
        public RTWECHATPUSH(Transaction transaction) : base(transaction) { }
        public RTWECHATPUSH(DataRow dataRow) : base(dataRow) { }
        public RTWECHATPUSH(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public RTWECHATPUSH(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_RTWECHATPUSH"; } }
    }
}
