/*
 * A BusinessModel bound to T_OWNERUNIT, contributing only the table name and pass-through
 * constructors.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class OWNERUNIT : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// None of these overloads does more than call the base constructor with the same
        /// arguments.
        /// </summary>
        public OWNERUNIT() { }
        public OWNERUNIT(IBusinessModel outer) : base(outer) { }
        public OWNERUNIT(Transaction transaction) : base(transaction) { }
        public OWNERUNIT(DataRow dataRow) : base(dataRow) { }
        public OWNERUNIT(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public OWNERUNIT(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_OWNERUNIT"; } }
    }
}
