/*
 * Binds the BusinessModel base to T_SERVERPARTSHOP; every operation on it is inherited.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class SERVERPARTSHOP : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// The constructors mirror the base ones and simply forward their arguments.
        /// </summary>
        public SERVERPARTSHOP() { }
        public SERVERPARTSHOP(IBusinessModel outer) : base(outer) { }
        public SERVERPARTSHOP(Transaction transaction) : base(transaction) { }
        public SERVERPARTSHOP(DataRow dataRow) : base(dataRow) { }
        public SERVERPARTSHOP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public SERVERPARTSHOP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_SERVERPARTSHOP"; } }
    }
}
