/*
 * A BusinessModel for T_SERVERPART with no members beyond pass-through constructors and the table
 * name override.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class SERVERPART : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// All overloads delegate unchanged to the base and store no state here.
        /// </summary>
        public SERVERPART() { }
        public SERVERPART(IBusinessModel outer) : base(outer) { }
        public SERVERPART(Transaction transaction) : base(transaction) { }
        public SERVERPART(DataRow dataRow) : base(dataRow) { }
        public SERVERPART(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public SERVERPART(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_SERVERPART"; } }
    }
}
