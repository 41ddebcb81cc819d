/*
 * A thin BusinessModel for T_MODULE whose only own member is the table name.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Data;

namespace SuperMap.RealEstate.FrameWork.Permission.References
{
    public class MODULE : BusinessModel
    {
        #region 构造方法
        /// <summary>
        /// Each overload delegates to the base constructor with the same arguments and stores
        /// nothing itself.
        /// </summary>
        public MODULE() { }
        public MODULE(IBusinessModel outer) : base(outer) { }
        public MODULE(Transaction transaction) : base(transaction) { }
        public MODULE(DataRow dataRow) : base(dataRow) { }
        public MODULE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
        #endregion

        /// <summary>
        /// Changing this string is the only way this class redirects the model to another table.
        /// </summary>
        protected override string TableName { get { return "T_MODULE"; } }
    }
}
