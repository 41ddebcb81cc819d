/*
 * Checks CommonHelper's dictionary lookup and its user-type tree binding against an in-memory
 * database seeded with Database.UserTypes plus four service areas. Each tree test binds into a
 * fresh TreeNodeCollection, then compares the Database.Render text, chosen node values and links
 * with the expected ones. The types table handed to the binder holds only province 340000, and so
 * does the users table. As a result, 江苏 and 王五 never appear. Links are compared against ToEncrypt
 * of the id, so they match whatever that extension produces.
 */
using System.Data;
using System.RealEstate_Extend;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using SuperMap.RealEstate.ServiceModel;
using Xunit;

namespace Security.Tests
{
    public class CommonHelperTests
    {
        /// <summary>
        /// Columns run id, name, code, a fourth value and province. 张三's codes '3401,3402' match
        /// 合肥服务区 and 肥西服务区. 南京服务区 shares 3401 but lies in province 320000, and 巢湖服务区 has 3403, so
        /// neither is expected under him.
        /// </summary>
        private const string ServerParts = @"
            INSERT INTO T_SERVERPART VALUES (1, '肥西服务区', '3402', 2, 340000), (2, '合肥服务区', '3401', 1, 340000),
                (3, '巢湖服务区', '3403', 1, 340000), (4, '南京服务区', '3401', 1, 320000);";

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own in-memory
        /// database.
        /// </summary>
        private readonly Transaction transaction = Database.Create(Database.UserTypes + ServerParts);

        /// <summary>
        /// Province 340000 with no parent filter gives types 2, 1, 3 and 4 in that order (see
        /// USERTYPETests); this is the input the binder walks.
        /// </summary>
        private DataTable UserTypes { get { return new USERTYPE(transaction).GetBindingDataSource("340000", ""); } }

        /// <summary>
        /// Only 张三 and 李&lt;四&gt; are returned, since 王五 is in province 320000. That is why no 江苏
        /// branch shows up even when users are bound.
        /// </summary>
        private DataTable Users { get { return new USER(transaction).FillDataTable("PROVINCE_CODE = 340000"); } }

        /// <summary>
        /// Calls the overload that also takes the users table. The other arguments stay fixed, so
        /// tests vary only the search text, whether children are bound at once, and whether service
        /// areas are shown.
        /// </summary>
        private TreeNodeCollection BindWithUsers(string obscureName, bool showPower = false, bool withChildNodes = true)
        {
            TreeNodeCollection nodes = Database.Nodes();
            CommonHelper.BindingUserTypeTreeView(transaction, "", nodes, obscureName, withChildNodes, "M1", true, "", "", false, UserTypes, Users, showPower);
            return nodes;
        }

        [Fact]
        public void GetDictionary_maps_the_first_column_to_the_second_under_the_key()
        {
            // Rows are id, FIELD_NAME, FIELDENUM_VALUE and FIELDENUM_NAME. The query's first
            // column becomes the inner key and the second its value.
            Transaction dictionary = Database.Create("INSERT INTO T_FIELDENUM VALUES (1, 'OWNERUNIT_NATURE', '1', '国有'), (2, 'OWNERUNIT_NATURE', '2', '民营');");

            var result = CommonHelper.GetDictionary(dictionary, "NATURE", "SELECT FIELDENUM_VALUE, FIELDENUM_NAME FROM T_FIELDENUM");

            Assert.Equal(new[] { "NATURE" }, result.Keys);
            Assert.Equal("国有", result["NATURE"]["1"]);
            Assert.Equal("民营", result["NATURE"]["2"]);
        }

        [Fact]
        public void GetDictionary_gives_null_for_an_empty_sql_or_a_repeated_key()
        {
            // Both rows have FIELDENUM_VALUE '1', so the query yields a repeated first-column
            // value.
            Transaction dictionary = Database.Create("INSERT INTO T_FIELDENUM VALUES (1, 'A', '1', '国有'), (2, 'B', '1', '民营');");

            Assert.Null(CommonHelper.GetDictionary(dictionary, "NATURE", ""));
            Assert.Null(CommonHelper.GetDictionary(dictionary, "NATURE", "SELECT FIELDENUM_VALUE, FIELDENUM_NAME FROM T_FIELDENUM"));
        }

        [Fact]
        public void BindingUserTypeTreeView_binds_the_types_in_order_with_their_sub_types()
        {
            TreeNodeCollection nodes = Database.Nodes();
            // 安徽 (index 1) comes before 总部 (index 2) even though its id is higher. With no CanUrl,
            // each type links to USERTYPEPage.aspx with its encrypted id and the module.
            CommonHelper.BindingUserTypeTreeView(transaction, "", nodes, "", true, "M1", "", false, UserTypes);

            Assert.Equal("安徽[合肥片区,芜湖片区],总部", Database.Render(nodes));
            Assert.Equal("2", nodes[0].Value);
            Assert.Equal("USERTYPEPage.aspx?USERTYPE_ID=" + "2".ToEncrypt() + "&Module_ID=M1", nodes[0].NavigateUrl);

            TreeNodeCollection subTypes = Database.Nodes();
            // Binding from parent 2 without child nodes gives only 安徽's sub-types, each left to
            // load its own children on demand.
            CommonHelper.BindingUserTypeTreeView(transaction, "2", subTypes, "", false, "M1", "", false, UserTypes);
            Assert.Equal("合肥片区,芜湖片区", Database.Render(subTypes));
            Assert.True(subTypes[0].PopulateOnDemand);
        }

        [Fact]
        public void BindingUserTypeTreeView_links_each_type_by_CanUrl()
        {
            TreeNodeCollection hashed = Database.Nodes();
            // A CanUrl of '#' is kept as the whole link. Any other CanUrl gets the encrypted
            // USERTYPE_ID appended with '&', because it already has a query, and no Module_ID is
            // added.
            CommonHelper.BindingUserTypeTreeView(transaction, "", hashed, "", false, "M1", "#", false, UserTypes);
            TreeNodeCollection linked = Database.Nodes();
            CommonHelper.BindingUserTypeTreeView(transaction, "", linked, "", false, "M1", "List.aspx?a=1", false, UserTypes);

            Assert.Equal("#", hashed[0].NavigateUrl);
            Assert.Equal("List.aspx?a=1&USERTYPE_ID=" + "2".ToEncrypt(), linked[0].NavigateUrl);
        }

        [Fact]
        public void BindingUserTypeTreeView_with_users_keeps_the_types_that_hold_users()
        {
            TreeNodeCollection nodes = BindWithUsers("");

            // 芜湖片区 holds no user and is dropped. 李<四>'s name is HTML-encoded; his mobile is empty,
            // so his passport shows, and his USER_STATUS of 0 adds a red 无效 child. 张三 shows his
            // mobile.
            Assert.Equal("安徽[合肥片区[李&lt;四&gt;【lisi】[<a style=\"color:Red\">无效</a>]]],总部[张三【13800000001】]", Database.Render(nodes));
            Assert.Equal("1", nodes[1].ChildNodes[0].Value);
            Assert.Equal("USERPage.aspx?ID=" + "1".ToEncrypt() + "&Module_ID=M1", nodes[1].ChildNodes[0].NavigateUrl);

            // Without child nodes, 安徽 keeps no children because its user sits a level down in
            // 合肥片区, so it is marked to populate on demand. 总部 still lists 张三 directly.
            TreeNodeCollection onDemand = BindWithUsers("", withChildNodes: false);
            Assert.Equal("安徽,总部[张三【13800000001】]", Database.Render(onDemand));
            Assert.True(onDemand[0].PopulateOnDemand);
        }

        [Fact]
        public void BindingUserTypeTreeView_shows_each_users_service_areas()
        {
            // The areas under 张三 are those matching his codes in province 340000: 合肥服务区 (fourth
            // value 1) before 肥西服务区 (2). Each area node's value is its T_SERVERPART id.
            TreeNodeCollection nodes = BindWithUsers("", true);

            Assert.Equal("张三【13800000001】[合肥服务区,肥西服务区]", Database.Render(nodes[1].ChildNodes));
            Assert.Equal("2", nodes[1].ChildNodes[0].ChildNodes[0].Value);
        }

        [Fact]
        public void BindingUserTypeTreeView_searches_types_and_users()
        {
            // 'lisi' matches a passport and '13800000001' a mobile. Each search keeps only the
            // branch down to the matching user and expands it.
            TreeNodeCollection users = BindWithUsers("lisi");
            TreeNodeCollection byMobile = BindWithUsers("13800000001");
            TreeNodeCollection types = Database.Nodes();
            // Without users, the search text is matched against type names, which keeps 芜湖片区 under
            // an expanded 安徽.
            CommonHelper.BindingUserTypeTreeView(transaction, "", types, "芜湖", false, "M1", "", false, UserTypes);

            Assert.Equal("安徽[合肥片区[李&lt;四&gt;【lisi】[<a style=\"color:Red\">无效</a>]]]", Database.Render(users));
            Assert.True(users[0].Expanded);
            Assert.Equal("总部[张三【13800000001】]", Database.Render(byMobile));
            Assert.Equal("安徽[芜湖片区]", Database.Render(types));
            Assert.True(types[0].Expanded);
        }
    }
}
