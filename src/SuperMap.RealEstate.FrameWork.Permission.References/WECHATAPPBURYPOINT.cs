/*
 * Maps the BusinessModel base onto T_WECHATAPPBURYPOINT; the class contributes nothing but
 * constructors and the table name.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class WECHATAPPBURYPOINT : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Six overloads forward to the matching base constructors, covering empty, outer-model,
        /// transaction and DataRow construction.
        /// </summary>
        public WECHATAPPBURYPOINT() { }
        public WECHATAPPBURYPOINT(IBusinessModel outer) : base(outer) { }
        public WECHATAPPBURYPOINT(Transaction transaction) : base(transaction) { }
        public WECHATAPPBURYPOINT(DataRow dataRow) : base(dataRow) { }
        public WECHATAPPBURYPOINT(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public WECHATAPPBURYPOINT(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_WECHATAPPBURYPOINT"; } }
    }
}
