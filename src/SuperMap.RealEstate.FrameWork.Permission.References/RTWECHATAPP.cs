/*
 * Gives BusinessModel the table T_RTWECHATAPP and nothing more, so all column reads and writes
 * come from the base.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class RTWECHATAPP : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Every constructor is a direct pass-through to the base.
        /// </summary>
        public RTWECHATAPP() { }
        public RTWECHATAPP(IBusinessModel outer) : base(outer) { }
        public RTWECHATAPP(Transaction transaction) : base(transaction) { }
        public RTWECHATAPP(DataRow dataRow) : base(dataRow) { }
        public RTWECHATAPP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public RTWECHATAPP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_RTWECHATAPP"; } }
    }
}
