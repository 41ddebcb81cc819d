/*
 * A BusinessModel subclass for T_USERTYPE, adding only constructors and the table name.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class USERTYPE : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// The overloads pass their arguments straight through and keep no fields.
        /// </summary>
        public USERTYPE() { }
        public USERTYPE(IBusinessModel outer) : base(outer) { }
        public USERTYPE(Transaction transaction) : base(transaction) { }
        public USERTYPE(DataRow dataRow) : base(dataRow) { }
        public USERTYPE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public USERTYPE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_USERTYPE"; } }
    }
}
