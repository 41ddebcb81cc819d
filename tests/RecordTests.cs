/*
 * Checks the record classes' shared behaviour: FillCollection on every entity, its condition and
 * parameter handling, and MODULECONFIG's enum-typed column. The first test reaches each entity by
 * reflection, so a new entity is covered just by adding its name to Entities. This works only if
 * its table is T_ plus the name and its key column is the name plus _ID.
 */
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using SuperMap.RealEstate.FrameWork.Permission.Business;
using SuperMap.RealEstate.ServiceModel;
using Xunit;

namespace Security.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Each name must match an entity class in the Business namespace, a table T_&lt;name&gt;
        /// and a key column &lt;name&gt;_ID.
        /// </summary>
        private static readonly string[] Entities =
        {
            "AUTOTYPE", "BEHAVIORRECORD", "MEMBERSHIP", "MODULE", "MODULEAUTHORITY", "MODULECONFIG", "MODULETYPE", "OWNERSERVERPART",
            "OWNERSERVERPARTSHOP", "OWNERUNIT", "PUSHLOG", "PUSHMODULE", "SERVERPART", "SERVERPARTSHOP", "WECHATAPPBURYPOINT", "RTMEMBERSHIP",
            "RTPASSPORTINFO", "RTWECHATAPP", "RTWECHATPUSH", "RTWECHATPUSHDTAIL", "USER", "USERTYPE", "WECHATPUBLICSIGN", "WECHATAPPSIGN"
        };

        [Fact]
        public void FillCollection_gives_one_entity_per_matching_row_on_every_entity()
        {
            string rows = "";
            foreach (string name in Entities)
            {
                // Inserts three rows per table with only the key filled, so the test relies on
                // each table accepting such rows.
                rows += "INSERT INTO T_" + name + " (" + name + "_ID) VALUES (1), (2), (3);";
            }
            Transaction transaction = Database.Create(rows);

            foreach (string name in Entities)
            {
                // Looks up the entity type in the assembly that holds USER and builds it through
                // its constructor that takes a Transaction.
                var type = typeof(USER).Assembly.GetType("SuperMap.RealEstate.FrameWork.Permission.Business." + name);
                object business = System.Activator.CreateInstance(type, transaction);
                // Invokes FillCollection with a condition lacking WHERE and null parameters. Ids 1
                // and 3 out of three rows should give two entities, each of the entity's own type.
                var entities = (IList)type.GetMethod("FillCollection").Invoke(business, new object[] { name + "_ID IN (1, 3)", null });
                Assert.Equal(2, entities.Count);
                Assert.All(entities.Cast<object>(), entity => Assert.IsType(type, entity));
            }
        }

        [Fact]
        public void FillCollection_takes_a_condition_with_or_without_WHERE_and_binds_parameters()
        {
            USER user = new USER(Database.Create(Database.UserTypes));

            // USER_STATUS is 1, 0, 1 for the three seeded users, so both forms of the condition
            // give 2 and an empty condition gives all 3.
            Assert.Equal(2, user.FillCollection("WHERE USER_STATUS = 1").Count);
            Assert.Equal(2, user.FillCollection("USER_STATUS = 1").Count);
            Assert.Equal(3, user.FillCollection("").Count);
            // The @PASSPORT value is bound as a parameter, matching only 李<四>.
            Assert.Single(user.FillCollection("USER_PASSPORT = @PASSPORT", new Dictionary<string, object> { { "@PASSPORT", "lisi" } }));
        }

        [Fact]
        public void MODULECONFIG_reads_and_writes_the_operation_type()
        {
            // The second column holds the stored operation type: 3 reads back as 删除 and NULL as no
            // value.
            Transaction transaction = Database.Create("INSERT INTO T_MODULECONFIG VALUES (1, 3), (2, NULL);");
            List<MODULECONFIG> configs = new MODULECONFIG(transaction).FillCollection("");

            Assert.Equal(SuperMap.RealEstate.Enums.Operation_Type.删除, configs[0].Operation_Type);
            Assert.Null(configs[1].Operation_Type);

            // Setting the enum writes its number to the base value, so 修改 gives 2; setting null
            // clears it.
            configs[0].Operation_Type = SuperMap.RealEstate.Enums.Operation_Type.修改;
            Assert.Equal(2, configs[0].Operation_Type_BaseValue);
            configs[0].Operation_Type = null;
            Assert.Null(configs[0].Operation_Type_BaseValue);
        }
    }
}
