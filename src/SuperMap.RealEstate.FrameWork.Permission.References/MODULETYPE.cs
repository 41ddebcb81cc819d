/*
 * A BusinessModel subclass pointing at T_MODULETYPE; it declares nothing beyond constructors and
 * the table name.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class MODULETYPE : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Every overload forwards unchanged to the base; none adds state.
        /// </summary>
        public MODULETYPE() { }
        public MODULETYPE(IBusinessModel outer) : base(outer) { }
        public MODULETYPE(Transaction transaction) : base(transaction) { }
        public MODULETYPE(DataRow dataRow) : base(dataRow) { }
        public MODULETYPE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULETYPE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_MODULETYPE"; } }
    }
}
