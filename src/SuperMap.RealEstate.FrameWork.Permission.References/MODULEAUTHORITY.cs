/*
 * Binds BusinessModel to T_MODULEAUTHORITY with no columns, queries or rules of its own.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class MODULEAUTHORITY : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// These overloads mirror the base constructors one for one, covering the empty,
        /// outer-model, transaction and DataRow cases.
        /// </summary>
        public MODULEAUTHORITY() { }
        public MODULEAUTHORITY(IBusinessModel outer) : base(outer) { }
        public MODULEAUTHORITY(Transaction transaction) : base(transaction) { }
        public MODULEAUTHORITY(DataRow dataRow) : base(dataRow) { }
        public MODULEAUTHORITY(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULEAUTHORITY(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_MODULEAUTHORITY"; } }
    }
}
