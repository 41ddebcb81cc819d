/*
 * Connects the BusinessModel base to T_PUSHLOG and adds no columns, so callers use inherited
 * members only.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class PUSHLOG : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Six overloads forward to the base, one for each base constructor signature.
        /// </summary>
        public PUSHLOG() { }
        public PUSHLOG(IBusinessModel outer) : base(outer) { }
        public PUSHLOG(Transaction transaction) : base(transaction) { }
        public PUSHLOG(DataRow dataRow) : base(dataRow) { }
        public PUSHLOG(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public PUSHLOG(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_PUSHLOG"; } }
    }
}
