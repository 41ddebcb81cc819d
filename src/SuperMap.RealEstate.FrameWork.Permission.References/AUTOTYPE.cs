/*
 * A BusinessModel subclass that adds only constructors and a table name, so all of its behaviour
 * comes from the base class acting on T_AUTOTYPE.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class AUTOTYPE : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Every overload forwards its arguments unchanged to the matching base constructor.
        /// </summary>
        public AUTOTYPE() { }
        public AUTOTYPE(IBusinessModel outer) : base(outer) { }
        public AUTOTYPE(Transaction transaction) : base(transaction) { }
        public AUTOTYPE(DataRow dataRow) : base(dataRow) { }
        public AUTOTYPE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public AUTOTYPE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_AUTOTYPE"; } }
    }
}
