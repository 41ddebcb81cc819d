/*
 * Gives the BusinessModel base the table T_OWNERSERVERPART and otherwise inherits every behaviour
 * unchanged.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class OWNERSERVERPART : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// The overloads cover creation empty, inside an outer model, on a transaction, or from a
        /// DataRow, each delegating to the base.
        /// </summary>
        public OWNERSERVERPART() { }
        public OWNERSERVERPART(IBusinessModel outer) : base(outer) { }
        public OWNERSERVERPART(Transaction transaction) : base(transaction) { }
        public OWNERSERVERPART(DataRow dataRow) : base(dataRow) { }
        public OWNERSERVERPART(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public OWNERSERVERPART(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_OWNERSERVERPART"; } }
    }
}
