/*
 * Checks USERTYPE's tree binding, its data-source query and its recursive sub-type listing against
 * Database.UserTypes. In that data, 总部 (id 1, index 2) and 安徽 (id 2, index 1) are roots of
 * province 340000. 合肥片区 and 芜湖片区 are children of 安徽, while 江苏 and its user 王五 belong to 320000.
 * xUnit makes a new instance per test, so the userType field and its database are never shared
 * between tests.
 */
using System.RealEstate_Extend;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using Xunit;

namespace Security.Tests
{
    public class USERTYPETests
    {
        private readonly USERTYPE userType = new USERTYPE(Database.Create(Database.UserTypes));

        [Fact]
        public void BindingTreeView_binds_the_provinces_types_with_their_users()
        {
            TreeNodeCollection nodes = Database.Nodes();
            // Unlike CommonHelper's binder, names are shown unencoded with the passport in
            // brackets, and type links use ID= rather than USERTYPE_ID=.
            userType.BindingTreeView("", nodes, "", true, "M1", "340000");

            Assert.Equal("安徽[合肥片区[李<四>【lisi】]],总部[张三【zhangsan】]", Database.Render(nodes));
            Assert.Equal("USERTYPEPage.aspx?ID=" + "2".ToEncrypt() + "&Module_ID=M1", nodes[0].NavigateUrl);
            TreeNode user = nodes[1].ChildNodes[0];
            Assert.Equal("1", user.Value);
            Assert.Equal("USERPage.aspx?ID=" + "1".ToEncrypt() + "&Module_ID=M1", user.NavigateUrl);

            TreeNodeCollection everyProvince = Database.Nodes();
            // Without a province, 江苏 joins and is listed first. This order matches
            // GetBindingDataSource with an empty province.
            userType.BindingTreeView("", everyProvince, "", true, "M1");
            Assert.Equal("江苏[王五【wangwu】],安徽[合肥片区[李<四>【lisi】]],总部[张三【zhangsan】]", Database.Render(everyProvince));
        }

        [Fact]
        public void BindingTreeView_links_types_and_users_by_their_urls()
        {
            TreeNodeCollection nodes = Database.Nodes();
            // Types link to 'Type.aspx?' with ID and module added straight after its '?', and
            // users link to '#'. Without child nodes, 安徽 is left to populate on demand while 总部
            // still lists its user.
            userType.BindingTreeView("", nodes, "", false, "M1", "340000", false, "Type.aspx?", "#");

            Assert.Equal("安徽,总部[张三【zhangsan】]", Database.Render(nodes));
            Assert.True(nodes[0].PopulateOnDemand);
            Assert.Equal("Type.aspx?ID=" + "1".ToEncrypt() + "&Module_ID=M1", nodes[1].NavigateUrl);
            Assert.Equal("#", nodes[1].ChildNodes[0].NavigateUrl);
        }

        [Fact]
        public void BindingTreeView_searches_users_by_name_or_passport()
        {
            TreeNodeCollection nodes = Database.Nodes();
            // 'zhang' matches 张三's passport zhangsan, which keeps only 总部 and expands it.
            userType.BindingTreeView("", nodes, "zhang", false, "M1", "340000");

            Assert.Equal("总部[张三【zhangsan】]", Database.Render(nodes));
            Assert.True(nodes[0].Expanded);
        }

        [Fact]
        public void GetBindingDataSource_selects_by_province_parent_name_and_condition()
        {
            // The expected order puts roots before children and, within each group, index 1 before
            // index 2: 2 then 1, then 3 then 4. An empty province adds 江苏 (5) at the front, and
            // parent 2 leaves only 3 and 4.
            Assert.Equal("2,1,3,4", Database.Column(userType.GetBindingDataSource("340000", ""), "USERTYPE_ID"));
            Assert.Equal("5,2,1,3,4", Database.Column(userType.GetBindingDataSource("", ""), "USERTYPE_ID"));
            Assert.Equal("3,4", Database.Column(userType.GetBindingDataSource("340000", "2"), "USERTYPE_ID"));
            // The name filter '片区' keeps 3 and 4. The extra condition, which starts with AND, then
            // keeps only the one with index 2.
            Assert.Equal("4", Database.Column(userType.GetBindingDataSource("340000", "", "片区", " AND USERTYPE_INDEX = 2"), "USERTYPE_ID"));
        }

        [Fact]
        public void GetSubUserType_lists_each_type_followed_by_its_descendants()
        {
            // Adds 蜀山组 (6) under 合肥片区 so the listing has a third level.
            USERTYPE deeper = new USERTYPE(Database.Create(Database.UserTypes + "INSERT INTO T_USERTYPE VALUES (6, 3, '蜀山组', 1, 340000);"));
            string all = "";
            // Starting at -1 walks the whole province depth first: 1, then 2, followed by 3 with
            // its child 6, then 4.
            deeper.GetSubUserType(ref all, "340000", "-1", "");
            string named = "9";
            // The text already in the ref string is kept, and ids are appended after a comma. The
            // name pattern '%片区' matches 3 and 4 but not 蜀山组.
            deeper.GetSubUserType(ref named, "340000", "2", "%片区");

            Assert.Equal("1,2,3,6,4", all);
            Assert.Equal("9,3,4", named);
        }
    }
}
