/*
 * Models T_MODULECONFIG on top of BusinessModel and exposes one nullable integer column,
 * OPERATION_TYPE, through the base GetInt32 and SetValue helpers.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class MODULECONFIG : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// All six overloads only forward to the base constructor.
        /// </summary>
        public MODULECONFIG() { }
        public MODULECONFIG(IBusinessModel outer) : base(outer) { }
        public MODULECONFIG(Transaction transaction) : base(transaction) { }
        public MODULECONFIG(DataRow dataRow) : base(dataRow) { }
        public MODULECONFIG(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULECONFIG(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        protected override string TableName { get { return "T_MODULECONFIG"; } }

        /// <summary>操作类型</summary>
        public int? Operation_Type
        {
            // Getter and setter use the same column name, so a renamed column must be changed in
            // both.
            get { return GetInt32("OPERATION_TYPE"); }
            set { SetValue("OPERATION_TYPE", value); }
        }
    }
}
