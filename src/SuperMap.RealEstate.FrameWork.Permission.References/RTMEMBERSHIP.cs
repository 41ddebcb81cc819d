/*
 * Binds BusinessModel to T_RTMEMBERSHIP; apart from the table name every behaviour is inherited.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class RTMEMBERSHIP : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Each overload exists only to expose the matching base constructor, with the same
        /// parameters passed straight through.
        /// </summary>
        public RTMEMBERSHIP() { }
        public RTMEMBERSHIP(IBusinessModel outer) : base(outer) { }
        public RTMEMBERSHIP(Transaction transaction) : base(transaction) { }
        public RTMEMBERSHIP(DataRow dataRow) : base(dataRow) { }
        public RTMEMBERSHIP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public RTMEMBERSHIP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_RTMEMBERSHIP"; } }
    }
}
