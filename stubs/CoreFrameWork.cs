// Stand-in for SuperMap.RealEstate.CoreFrameWork (SuperMap's RealEstate framework, which can't be had here):
// the names of coded field values, read from the data-dictionary table T_FIELDENUM.
using System;
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.CoreFrameWork
{
    public static class DictionaryHelper
    {
        /// <summary>
        /// 获取字段枚举值的名称，无此枚举时返回空串
        /// </summary>
        public static string GetFieldEnumName(string fieldName, string fieldValue, Transaction transaction)
        {
            DataTable dataTable = transaction.ExecuteDataTable(
                "SELECT FIELDENUM_NAME FROM T_FIELDENUM WHERE FIELD_NAME = @FIELD_NAME AND FIELDENUM_VALUE = @FIELDENUM_VALUE",
                new Dictionary<string, object> { { "@FIELD_NAME", fieldName }, { "@FIELDENUM_VALUE", fieldValue } });
            return dataTable.Rows.Count == 0 ? "" : dataTable.Rows[0][0].ToString();
        }
    }
}
