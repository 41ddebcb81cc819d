/*
 * Checks the owner-unit and WeChat account classes: the unit drop-down list and tree, the child
 * data source, the account drop-down and the guarded delete. OwnerUnits seeds two root units, 安徽驿达
 * and 江苏. Under 安徽驿达 sit 合肥公司 and 芜湖公司, and under 合肥公司 sits 肥西服务区. It also seeds the nature names
 * for codes 1 and 2, three accounts, and one T_RTWECHATAPP row tied to account 1. Lists are
 * compared through Render and trees through Database.Render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.RealEstate_Extend;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web.UI.WebControls;
using Xunit;

namespace Security.Tests
{
    public class WeChatTests
    {
        /// <summary>
        /// T_OWNERUNIT rows are id, parent id (-1 for a root), name, nature code, image, a validity
        /// flag and a seventh value. 芜湖公司 has flag 0. Expected sibling orders follow the seventh
        /// value, for example 芜湖公司 (1) before 合肥公司 (2).
        /// </summary>
        private const string OwnerUnits = @"
            INSERT INTO T_OWNERUNIT VALUES (1, -1, '安徽驿达', 1, 'a.png', 1, 1), (2, 1, '合肥公司', 2, '', 1, 2), (3, 1, '芜湖公司', 2, '', 0, 1),
                (4, 2, '肥西服务区', 2, '', 1, 1), (5, -1, '江苏', 1, '', 1, 2);
            INSERT INTO T_FIELDENUM VALUES (1, 'OWNERUNIT_NATURE', '1', '国有'), (2, 'OWNERUNIT_NATURE', '2', '民营');
            INSERT INTO T_WECHATAPPSIGN VALUES (1, '驿达'), (2, '服务区'), (3, '商家');
            INSERT INTO T_RTWECHATAPP VALUES (1, 1);";

        private readonly Transaction transaction = Database.Create(OwnerUnits);

        /// <summary>
        /// Joins each item's level, text, value and a '-' if it is disabled, giving for example
        /// '1芜湖公司3-'.
        /// </summary>
        private static string Render(List<ListItemEx> items)
        {
            return string.Join(",", items.Select(item => item.Level + item.Text + item.Value + (item.Enabled ? "" : "-")));
        }

        /// <summary>
        /// Keeps the parent, child binding, module, page and extra query fixed. The optional
        /// parameters use the binder's own names so they can be passed by name.
        /// </summary>
        private TreeNodeCollection BindOwnerUnits(string obscureName, string DataType = "", bool IsValid = false, string sqlWhere = "", bool IsExpanded = false)
        {
            TreeNodeCollection nodes = Database.Nodes();
            new WECHATAPPSIGN(transaction).BindingOwnerUnitTreeView("", nodes, obscureName, true, "M1", "Unit.aspx", "&x=1", IsValid, DataType, sqlWhere: sqlWhere, IsExpanded: IsExpanded);
            return nodes;
        }

        [Fact]
        public void BindingDropDownList_lists_the_valid_units_from_the_roots_down()
        {
            List<ListItemEx> items = new List<ListItemEx>();
            // By default only valid units appear, each with its depth as Level, so 芜湖公司 (flag 0)
            // is missing.
            new WECHATPUBLICSIGN(transaction).BindingDropDownList(items);

            Assert.Equal("0安徽驿达1,1合肥公司2,2肥西服务区4,0江苏5", Render(items));
        }

        [Fact]
        public void BindingDropDownList_disables_invalid_units_leaves_out_one_and_searches()
        {
            WECHATPUBLICSIGN sign = new WECHATPUBLICSIGN(transaction);
            List<ListItemEx> all = new List<ListItemEx>();
            // Here invalid units are kept but disabled, and unit 2 is left out together with its
            // child 肥西服务区.
            sign.BindingDropDownList(all, "", false, "2");
            List<ListItemEx> below = new List<ListItemEx>();
            // Starting below unit 1 at level 1 lists only its valid descendants, each one level
            // deeper.
            sign.BindingDropDownList(below, "1", "", true, 1);
            List<ListItemEx> named = new List<ListItemEx>();
            // The name search keeps 安徽驿达 alone, without its children.
            sign.BindingDropDownList(named, "安徽", true);

            Assert.Equal("0安徽驿达1,1芜湖公司3-,0江苏5", Render(all));
            Assert.Equal("1合肥公司2,2肥西服务区4", Render(below));
            Assert.Equal("0安徽驿达1", Render(named));
        }

        [Fact]
        public void GetBindingDataSource_selects_the_children_of_a_unit()
        {
            WECHATPUBLICSIGN sign = new WECHATPUBLICSIGN(transaction);

            // Lists the children of unit 1. With the third argument set, only 合肥公司 remains;
            // without it, 芜湖公司 (seventh value 1) comes before 合肥公司 (2).
            Assert.Equal("2", Database.Column(sign.GetBindingDataSource("1", "", true), "OWNERUNIT_ID"));
            Assert.Equal("3,2", Database.Column(sign.GetBindingDataSource("1", ""), "OWNERUNIT_ID"));
        }

        [Fact]
        public void BindDropDownListEx_lists_the_default_then_the_accounts_and_selects()
        {
            DropDownListEx ddl = new DropDownListEx();
            ddl.Items.Add(new ListItemEx("旧", "old"));
            // The old item is cleared and the default text and value come first. The accounts the
            // condition keeps (ids 2 and 3) follow, and '2' ends up selected.
            WECHATAPPSIGN.BindDropDownListEx(transaction, ddl, "0", "请选择", "2", " AND WECHATAPPSIGN_ID > 1");

            Assert.Equal(new[] { "请选择=0", "服务区=2", "商家=3" }, ddl.Items.Select(item => item.Text + "=" + item.Value));
            Assert.Equal("2", ddl.SelectedValue);
        }

        [Fact]
        public void Delete_refuses_an_account_with_followers_and_removes_one_without()
        {
            WECHATAPPSIGN sign = new WECHATAPPSIGN(transaction);

            // Account 1 has a T_RTWECHATAPP row, so its Delete throws a plain Exception. Account 2
            // has none and is deleted.
            Exception refused = Assert.Throws<Exception>(() => sign.FillCollection("WECHATAPPSIGN_ID = 1")[0].Delete());
            sign.FillCollection("WECHATAPPSIGN_ID = 2")[0].Delete();

            Assert.Equal("已有关注人员信息，不允许删除！", refused.Message);
            Assert.Equal("1,3", Database.Column(sign.GETWECHATAPPSIGNLIST(""), "WECHATAPPSIGN_ID"));
        }

        [Fact]
        public void BindingOwnerUnitTreeView_binds_units_with_their_nature_and_link()
        {
            TreeNodeCollection nodes = BindOwnerUnits("");

            // Each text is '&nbsp;' plus the name and its nature name from T_FIELDENUM. 芜湖公司 is
            // kept since validity is not asked for, and it comes before 合肥公司 by the seventh value.
            Assert.Equal("&nbsp;安徽驿达【国有】[&nbsp;芜湖公司【民营】,&nbsp;合肥公司【民营】[&nbsp;肥西服务区【民营】]],&nbsp;江苏【国有】", Database.Render(nodes));
            Assert.Equal("1", nodes[0].Value);
            Assert.Equal("a.png", nodes[0].ImageUrl);
            // The link is built from the page, the encrypted ID and parent id, the extra query and
            // the module, in that order. A DataType of 'UserDefinedType' names the id OWNERUNIT_ID
            // instead.
            Assert.Equal("Unit.aspx?ID=" + "1".ToEncrypt() + "&OWNERUNIT_PID=" + "-1".ToEncrypt() + "&x=1&Module_ID=M1", nodes[0].NavigateUrl);
            Assert.StartsWith("Unit.aspx?OWNERUNIT_ID=" + "1".ToEncrypt() + "&", BindOwnerUnits("", "UserDefinedType")[0].NavigateUrl);
            // With IsExpanded, even the third-level 肥西服务区 node is expanded.
            Assert.True(BindOwnerUnits("", IsExpanded: true)[0].ChildNodes[1].ChildNodes[0].Expanded);
        }

        [Fact]
        public void BindingOwnerUnitTreeView_filters_valid_units_by_condition_and_search()
        {
            TreeNodeCollection found = BindOwnerUnits("肥西");

            // IsValid drops 芜湖公司, and the extra condition, starting with AND, drops units 3 and 5.
            // The search '肥西' keeps only the path from 安徽驿达 down to 肥西服务区 and expands its root.
            Assert.Equal("&nbsp;安徽驿达【国有】[&nbsp;合肥公司【民营】[&nbsp;肥西服务区【民营】]],&nbsp;江苏【国有】", Database.Render(BindOwnerUnits("", IsValid: true)));
            Assert.Equal("&nbsp;安徽驿达【国有】[&nbsp;合肥公司【民营】[&nbsp;肥西服务区【民营】]]", Database.Render(BindOwnerUnits("", sqlWhere: " AND OWNERUNIT_ID NOT IN (3, 5)")));
            Assert.Equal("&nbsp;安徽驿达【国有】[&nbsp;合肥公司【民营】[&nbsp;肥西服务区【民营】]]", Database.Render(found));
            Assert.True(found[0].Expanded);
        }
    }
}
