// Stand-in for SuperMap.RealEstate.Enums (SuperMap's RealEstate framework, which can't be had here).
using System;

namespace SuperMap.RealEstate.Enums
{
    /// <summary>操作类型</summary>
    public enum Operation_Type
    {
        新增 = 1,
        修改 = 2,
        删除 = 3,
        查询 = 4
    }

    public static class EnumHelper
    {
        public static T Parse<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
