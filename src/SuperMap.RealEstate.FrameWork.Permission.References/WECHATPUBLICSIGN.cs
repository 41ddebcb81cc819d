/*
 * A BusinessModel bound to T_WECHATPUBLICSIGN that defines no columns or methods of its own.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class WECHATPUBLICSIGN : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Each overload delegates to the base constructor with the same arguments and stores
        /// nothing.
        /// </summary>
        public WECHATPUBLICSIGN() { }
        public WECHATPUBLICSIGN(IBusinessModel outer) : base(outer) { }
        public WECHATPUBLICSIGN(Transaction transaction) : base(transaction) { }
        public WECHATPUBLICSIGN(DataRow dataRow) : base(dataRow) { }
        public WECHATPUBLICSIGN(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public WECHATPUBLICSIGN(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_WECHATPUBLICSIGN"; } }
    }
}
