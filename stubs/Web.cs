// Stand-in for SuperMap.RealEstate.Web (SuperMap's RealEstate framework, which can't be had here):
// the url helper and the list controls that Security fills.
using System.Collections.Generic;
using System.Web;

namespace SuperMap.RealEstate.Web.Utility
{
    public static class UriHelper
    {
        /// <summary>
        /// 向地址的查询串追加参数
        /// </summary>
        public static string AddRequestToUrl(string url, string name, string value)
        {
            string separator = !url.Contains("?") ? "?" : (url.EndsWith("?") || url.EndsWith("&") ? "" : "&");
            return url + separator + name + "=" + HttpUtility.UrlEncode(value);
        }
    }
}

namespace SuperMap.RealEstate.Web.UI.WebControls
{
    public class ListItemEx
    {
        public ListItemEx() { Enabled = true; }
        public ListItemEx(string text, string value) : this() { Text = text; Value = value; }

        public string Text { get; set; }
        public string Value { get; set; }
        /// <summary>层级</summary>
        public int Level { get; set; }
        public bool Enabled { get; set; }
    }

    public class DropDownListEx
    {
        public DropDownListEx() { Items = new List<ListItemEx>(); }

        public List<ListItemEx> Items { get; private set; }
        public string SelectedValue { get; set; }

        /// <summary>
        /// 清空列表项，clearSelection为真时一并清除选中值
        /// </summary>
        public void Clear(bool clearSelection)
        {
            Items.Clear();
            if (clearSelection) { SelectedValue = null; }
        }
    }
}
