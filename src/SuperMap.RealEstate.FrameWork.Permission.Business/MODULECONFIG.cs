/*
 * Extends the inherited MODULECONFIG record with six pass-through constructors, a FillCollection
 * that maps inherited FillDataTable rows to MODULECONFIG objects, and an enum view of the stored
 * integer operation type. Operation_Type hides the base integer property of the same name, while
 * Operation_Type_BaseValue reads and writes that raw integer directly.
 */
using SuperMap.RealEstate.FrameWork.Permission.Model;
using SuperMap.RealEstate.FrameWork.Permission.Interface;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Enums;
using System.Data;
using System.Collections.Generic;

namespace SuperMap.RealEstate.FrameWork.Permission.Business
{
    public class MODULECONFIG : SuperMap.RealEstate.FrameWork.Permission.References.MODULECONFIG
    {
		#region 构造方法
        public MODULECONFIG() { }
        public MODULECONFIG(IBusinessModel outer) : base(outer) { }
        public MODULECONFIG(Transaction transaction) : base(transaction) { }
        public MODULECONFIG(DataRow dataRow) : base(dataRow) { }
        public MODULECONFIG(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public MODULECONFIG(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }
		#endregion

		#region 方法
		/// <summary>
		/// 填充记录集对象
		/// </summary>
		/// <param name="whereSQLString">填充检索条件，不需要输入WHERE关键字</param>
		/// <param name="Parameters">参数</param>
		/// <returns>实体对象列表</returns>
		public List<MODULECONFIG> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
		{
			List<MODULECONFIG> entityCollection = new List<MODULECONFIG>();
			// Rows are turned into entities in the order returned, each linked to this instance;
			// no rows gives an empty list.
			foreach (DataRow dataRow in FillDataTable(whereSQLString, Parameters).Rows)
			{
				using (MODULECONFIG entity = new MODULECONFIG(dataRow, this))
				{
					entityCollection.Add(entity);
				}
			}

			return entityCollection;
		}
		#endregion

		#region 操作类型
        /// <summary>
        /// Raw access to the stored integer, for code that needs the value without going through
        /// the enum.
        /// </summary>
        public int? Operation_Type_BaseValue
        {
            get { return base.Operation_Type; }
            set { base.Operation_Type = value; }
        }

        /// <summary>
        /// This property hides the base int? property: code typed as this class sees the enum,
        /// while code typed as the base sees the int.
        /// </summary>
        public SuperMap.RealEstate.Enums.Operation_Type? Operation_Type
        {
            get
            {
                if (!base.Operation_Type.HasValue) return null;
                // The int is converted to its decimal string and parsed by EnumHelper; a missing
                // value stays null.
                return SuperMap.RealEstate.Enums.EnumHelper.Parse<SuperMap.RealEstate.Enums.Operation_Type>(base.Operation_Type.Value.ToString());
            }
            set
            {
                if (!value.HasValue) { base.Operation_Type = null; return; }
                // Stores the enum's underlying number: a member with value 3 is written as 3, and
                // null clears the field.
                base.Operation_Type = (int)(value.Value);
            }
        }
        #endregion
    }
}
