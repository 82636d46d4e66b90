/*
 * The node tests first run callTwice, which starts a node, inits the library against it, and makes
 * one regLogin and two mdataGetPartData calls. They then poll until the expected counts show up,
 * either in the platform MBean server or in what the node has been sent. After each test, Dispose
 * shuts down both the library and the node. The table test needs no node and stays offline: it
 * checks how a tabular attribute is typed and converted for sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.daltenor.artes.imon.domain.entity;
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.stubs;
using com.daltenor.util.management;
using Xunit;
using Api = com.daltenor.mes.imsapi.client.dotnet.IMSApiDotNet;

namespace IMSApiDotNet.Tests
{
    /// <summary>
    /// The call statistics and the monitor agent, against a stand-in node on a free loopback port.
    /// </summary>
    [Collection("library")]
    public class MonitoringTests : IDisposable
    {
        /// <summary>
        /// BEANS is the prefix of every bean name used here, and CALLS names the call statistics
        /// bean under the Artes process bean.
        /// </summary>
        private const string BEANS = "com.daltenor.management:type=";
        private const string CALLS = BEANS + "Process,Artes=Artes,CallStatistics=CallStatistics";
        private readonly Api api = Api.loadLibrary();
        /// <summary>
        /// Only callTwice sets this, so it is still null in the table test when Dispose runs.
        /// </summary>
        private StandInNode node;

        public void Dispose()
        {
            Library.shutdown(api, node);
        }

        /// <summary>
        /// Starts a node that asks for measures every 100 ms, inits against it, logs in and calls
        /// mdataGetPartData twice.
        /// </summary>
        private void callTwice(bool agent)
        {
            int port = Library.freePort();
            node = new StandInNode(port) { commandWait = 100 };
            node.Start();
            // Only the agent test passes true here; the statistics test runs with the agent off.
            Assert.Equal(Api.RES_OK, Library.init(api, "http://127.0.0.1:" + port, agent));
            IMSApiSessionContextStruct session;
            // This login is the single regLogin call that the statistics test expects to see
            // counted as 1.
            Assert.Equal(Api.RES_OK, api.regLogin(new IMSApiSessionValidationStruct("st", "", "user", "pw", "1", "S", ""), out session));
            string[] values;
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(Api.RES_OK, api.mdataGetPartData(session, "st", new KeyValue[0], new[] { "PART_NUMBER" }, out values));
            }
        }

        /// <summary>
        /// The name of the call-statistics bean that counts a method's calls since init.
        /// </summary>
        private static string statistic(string method)
        {
            // For example, statistic("regLogin") gives CALLS followed by
            // ",Groupings=Groupings,category=interface-method,sub2=IMSApiService,sub3=regLogin,sub4=all".
            return CALLS + ",Groupings=Groupings,category=interface-method,sub2=IMSApiService,sub3=" + method + ",sub4=all";
        }

        [Fact]
        public void StatisticsCountTheCallsByInterfaceAndMethod()
        {
            callTwice(false);
            Func<string, object> calls = method =>
            {
                // The bean is null until the library has registered it, so the check returns null
                // instead of throwing.
                ObjectInstance bean = ManagementFactory.getPlatformMBeanServer().getMBean(statistic(method));
                return bean == null ? null : bean.getValue("NrOfCalls");
            };
            // The literal 2L matters because Equals on a boxed long is false for an int 2. If the
            // poll gives up, the message shows the last count seen.
            Assert.True(Library.poll(() => 2L.Equals(calls("mdataGetPartData"))), "mdataGetPartData: " + calls("mdataGetPartData"));
            // This is read once, only after the poll above has passed.
            Assert.Equal(1L, calls("regLogin"));
        }

        [Fact]
        public void AgentReportsTheBeansAndTheirDeltasAndReleasesTheClient()
        {
            callTwice(true);
            string calls = statistic("mdataGetPartData");
            // All five beans must be present: the host, the process, Artes, the call statistics
            // root and the per-method bean.
            string[] names = { BEANS + "Host", BEANS + "Process", BEANS + "Process,Artes=Artes", CALLS, calls };
            Func<bool> reported = () =>
            {
                // The node's client map is read under its own lock, the same lock used for the
                // emptiness check after shutdown.
                lock (node.clients)
                {
                    // This stays null until a client has reported, and it throws if more than one
                    // client is present.
                    Dictionary<string, StandInNode.MonitoredBean> beans = node.clients.Values.SingleOrDefault();
                    object count = null;
                    // The count has to come back as a boxed long equal to 2.
                    return beans != null && names.All(beans.ContainsKey) && beans[calls].values.TryGetValue("NrOfCalls", out count) && 2L.Equals(count);
                }
            };
            Assert.True(Library.poll(reported));
            Assert.Equal(Api.RES_OK, api.imsapiShutdown());
            lock (node.clients)
            {
                // With the map empty, the node holds no client after shutdown, so the agent
                // released its registration.
                Assert.Empty(node.clients);
            }
        }

        internal interface TableMBean
        {
            TabularData getRows();
        }

        /// <summary>
        /// Table implements TableMBean, so the getRows getter surfaces as the attribute "Rows" that
        /// the test expects.
        /// </summary>
        internal class Table : TableMBean
        {
            public TabularData getRows()
            {
                string[] names = { "name", "size" };
                // Each item name doubles as its own description; name is a string and size is a
                // long.
                CompositeType row = new CompositeType("row", "a row", names, names, new OpenType[] { SimpleType.STRING, SimpleType.LONG });
                TabularData rows = new TabularDataSupport(new TabularType("rows", "the rows", row, new[] { "name" }));
                // The items are given as size then name, and the row is still sent as name then
                // size.
                rows.put(new CompositeDataSupport(row, new[] { "size", "name" }, new object[] { 2L, "b" }));
                rows.put(new CompositeDataSupport(row, names, new object[] { "a", 1L }));
                return rows;
            }
        }

        /// <summary>
        /// The agent registers a table by its type string and sends it as rows of item values, both
        /// in item name order.
        /// </summary>
        [Fact]
        public void TableIsDescribedAndSentByItemName()
        {
            ObjectInstance bean = new ObjectInstance("table", new Table());
            AgentAttributeInfo rows = bean.getAgentBeanInfo().attributes.Single();
            Assert.Equal("Rows", rows.name);
            // The type string has the form tabular name, then in brackets the row type name, then
            // in braces each item with its Java class, sorted by item name.
            Assert.Equal("rows[row{name(java.lang.String),size(java.lang.Long)}]", rows.type);
            object sent = ((AgentSimpleData)AgentDataFactory.create(bean.getValue(rows.name))).getValue();
            // The rows come out in the order they were put, so b comes before a, and each row's
            // values follow item name order.
            Assert.Equal(new object[] { new object[] { "b", 2L }, new object[] { "a", 1L } }, sent);
        }
    }
}
