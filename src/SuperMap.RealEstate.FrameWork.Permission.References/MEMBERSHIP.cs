/*
 * Ties the BusinessModel base to the T_MEMBERSHIP table and declares no properties, so any column
 * access goes through base members.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class MEMBERSHIP : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// The constructors hold no logic; each passes its arguments straight to the base.
        /// </summary>
        public MEMBERSHIP() { }
        public MEMBERSHIP(IBusinessModel outer) : base(outer) { }
        public MEMBERSHIP(Transaction transaction) : base(transaction) { }
        public MEMBERSHIP(DataRow dataRow) : base(dataRow) { }
        public MEMBERSHIP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MEMBERSHIP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_MEMBERSHIP"; } }
    }
}
