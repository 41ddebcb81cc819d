/*
 * Wraps T_PUSHMODULE as a BusinessModel with no members beyond constructors and the table name
 * override.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class PUSHMODULE : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// The constructors forward their arguments unchanged and keep no fields of their own.
        /// </summary>
        public PUSHMODULE() { }
        public PUSHMODULE(IBusinessModel outer) : base(outer) { }
        public PUSHMODULE(Transaction transaction) : base(transaction) { }
        public PUSHMODULE(DataRow dataRow) : base(dataRow) { }
        public PUSHMODULE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public PUSHMODULE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_PUSHMODULE"; } }
    }
}
