/*
 * Points the BusinessModel base at T_OWNERSERVERPARTSHOP; the class defines no properties or
 * methods of its own.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class OWNERSERVERPARTSHOP : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Each constructor hands its arguments directly to the corresponding base constructor with
        /// no extra work.
        /// </summary>
        public OWNERSERVERPARTSHOP() { }
        public OWNERSERVERPARTSHOP(IBusinessModel outer) : base(outer) { }
        public OWNERSERVERPARTSHOP(Transaction transaction) : base(transaction) { }
        public OWNERSERVERPARTSHOP(DataRow dataRow) : base(dataRow) { }
        public OWNERSERVERPARTSHOP(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public OWNERSERVERPARTSHOP(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_OWNERSERVERPARTSHOP"; } }
    }
}
