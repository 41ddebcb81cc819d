/*
 * A BusinessModel over T_RTPASSPORTINFO that declares no properties, queries or validation of its
 * own.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class RTPASSPORTINFO : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// These overloads delegate to the base constructors unchanged and add no logic.
        /// </summary>
        public RTPASSPORTINFO() { }
        public RTPASSPORTINFO(IBusinessModel outer) : base(outer) { }
        public RTPASSPORTINFO(Transaction transaction) : base(transaction) { }
        public RTPASSPORTINFO(DataRow dataRow) : base(dataRow) { }
        public RTPASSPORTINFO(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public RTPASSPORTINFO(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_RTPASSPORTINFO"; } }
    }
}
