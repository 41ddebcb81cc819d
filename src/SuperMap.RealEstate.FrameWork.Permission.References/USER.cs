/*
 * Ties BusinessModel to T_USER and declares no columns, so every field access relies on base
 * members.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class USER : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Each constructor forwards unchanged to the base.
        /// </summary>
        public USER() { }
        public USER(IBusinessModel outer) : base(outer) { }
        public USER(Transaction transaction) : base(transaction) { }
        public USER(DataRow dataRow) : base(dataRow) { }
        public USER(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public USER(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_USER"; } }
    }
}
