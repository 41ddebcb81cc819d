/*
 * Points the BusinessModel base at T_RTWECHATPUSHDTAIL, using the table name exactly as written;
 * the class defines no columns.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class RTWECHATPUSHDTAIL : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Each overload calls the base constructor with the same arguments and nothing else.
        /// </summary>
        public RTWECHATPUSHDTAIL() { }
        public RTWECHATPUSHDTAIL(IBusinessModel outer) : base(outer) { }
        public RTWECHATPUSHDTAIL(Transaction transaction) : base(transaction) { }
        public RTWECHATPUSHDTAIL(DataRow dataRow) : base(dataRow) { }
        public RTWECHATPUSHDTAIL(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public RTWECHATPUSHDTAIL(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_RTWECHATPUSHDTAIL"; } }
    }
}
