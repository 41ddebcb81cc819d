/*
 * Maps the BusinessModel base onto T_BEHAVIORRECORD, adding no columns or methods of its own.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class BEHAVIORRECORD : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Six overloads allow construction empty, under an outer model, on a transaction, or from
        /// a DataRow with or without either.
        /// </summary>
        public BEHAVIORRECORD() { }
        public BEHAVIORRECORD(IBusinessModel outer) : base(outer) { }
        public BEHAVIORRECORD(Transaction transaction) : base(transaction) { }
        public BEHAVIORRECORD(DataRow dataRow) : base(dataRow) { }
        public BEHAVIORRECORD(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public BEHAVIORRECORD(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_BEHAVIORRECORD"; } }
    }
}
