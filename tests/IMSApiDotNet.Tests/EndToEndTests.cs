/*
 * End-to-end tests drive the loaded library through init, login, calls, logout and shutdown
 * against StandInNode servers on free loopback ports, checking the result codes it returns. Each
 * test starts its own node, or a two-node cluster through startCluster, and then calls init;
 * Dispose shuts the library and node down and stops the second node if one was made. One test
 * invokes, by reflection, each interface method whose name IMSApiService also has, using sample
 * arguments. The others cover lookup and locator failures, fault replies, the licence refusal,
 * failover, rebalancing and a node list that outlives its configured node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.daltenor.artes.ihas;
using com.daltenor.mes.imsapi.client.dotnet;
using com.daltenor.mes.imsapi.domain;
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.stubs;
using Xunit;
using Api = com.daltenor.mes.imsapi.client.dotnet.IMSApiDotNet;

namespace IMSApiDotNet.Tests
{
    /// <summary>
    /// The library as a caller uses it, against a stand-in node on a free loopback port.
    /// </summary>
    [Collection("library")]
    public class EndToEndTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test starts with fresh fields, and the
        /// library collection keeps these tests from running in parallel.
        /// </summary>
        private readonly Api api = Api.loadLibrary();
        private StandInNode node;
        private StandInNode other;
        /// <summary>
        /// The cluster setting is kept so that a test can init again later with exactly the same
        /// string.
        /// </summary>
        private string clusterNodes;

        public void Dispose()
        {
            // node is null when the test never started one or cleared it after stopping it itself.
            Library.shutdown(api, node);
            // Only startCluster sets other.
            if (other != null)
            {
                other.Stop();
            }
        }

        private int init(string clusterNodes)
        {
            return Library.init(api, clusterNodes, false);
        }

        private int startNode()
        {
            // The port is picked before the node binds it, and the same number then goes into the
            // cluster url.
            int port = Library.freePort();
            node = new StandInNode(port);
            node.Start();
            // The init result code is returned so that each test can assert RES_OK itself.
            return init("http://127.0.0.1:" + port);
        }

        [Fact]
        public void InitLoginOperationsLogoutShutdown()
        {
            Assert.Equal(IMSApiDotNetConstants.RES_OK, startNode());
            // A second init on a library that is already initialized reports that state and leaves
            // the first init in place.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_ALREADY_INITIALIZED, api.imsapiInit());

            IMSApiSessionContextStruct session;
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.regLogin(new IMSApiSessionValidationStruct("st", "", "user", "pw", "1", "S", ""), out session));
            Assert.True(session.sessionId > 0);

            string[] values;
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.mdataGetPartData(session, "st", new[] { new KeyValue("PART_NUMBER", "4711") }, new[] { "PART_NUMBER", "PART_DESC" }, out values));
            Assert.Equal(new[] { "PART_NUMBER=mdataGetPartData", "PART_DESC=mdataGetPartData" }, values);

            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.trGetSerialNumberInfo(session, "st", "SN1", "1", new[] { "SERIAL_NUMBER_STATE" }, out values));
            Assert.Equal(new[] { "SERIAL_NUMBER_STATE=trGetSerialNumberInfo" }, values);

            string serialNumberRef = "REF", serialNumberPos = "POS";
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.batchSplitBatchNumberToSerialNumber(session, "st", ref serialNumberRef, ref serialNumberPos, "B1", 0, 1.5, 0, 0));
            Assert.Equal("REF", serialNumberRef);
            Assert.Equal("POS", serialNumberPos);

            string resultJson;
            // Only the code is checked here; resultJson is not inspected.
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.clientapiGetSite(session, "{\"name\":\"site\"}", out resultJson));

            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.regLogout(session));
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.imsapiShutdown());
            // After shutdown even a session that was valid gets NOT_INITIALIZED.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_NOT_INITIALIZED, api.regLogout(session));
        }

        [Fact]
        public void EveryOperationReturnsTheStandInsCode()
        {
            Assert.Equal(IMSApiDotNetConstants.RES_OK, startNode());
            List<string> wrong = new List<string>();
            // Only interface methods whose name also exists on the service interface are
            // exercised.
            var operations = typeof(IIMSApiDotNet).GetMethods().Where(m => typeof(IMSApiService).GetMethod(m.Name) != null).ToList();
            foreach (var operation in operations)
            {
                // For ref and out parameters the element type is sampled; after Invoke, args holds
                // the values written back.
                object[] args = operation.GetParameters().Select(p => sample(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
                int code = (int)operation.Invoke(api, args);
                if (code != (operation.Name == "regCheckLicense" ? StandInNode.LICENSE_REFUSED : IMSApiDotNetConstants.RES_OK))
                {
                    wrong.Add(operation.Name + " " + code);
                }
            }
            // The count pins the matched set, so a method added to both interfaces changes it.
            Assert.Equal(310, operations.Count);
            Assert.Empty(wrong);
        }

        /// <summary>
        /// A value for a parameter: a string, a default value or object, or an array of one.
        /// </summary>
        private static object sample(Type type)
        {
            // For example, string[] becomes { "s" }, and a struct parameter becomes its default
            // value.
            if (type == typeof(string))
            {
                return "s";
            }
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), 1);
                array.SetValue(sample(type.GetElementType()), 0);
                return array;
            }
            // Value types get their default; a class without a parameterless constructor makes
            // this throw.
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// The locator keeps an empty node list and retries it on the next lookup, so it is the
        /// lookup that fails.
        /// </summary>
        [Fact]
        public void NoNodeListeningFailsTheLookup()
        {
            // Nothing listens on the fresh port, yet init reaches the lookup stage before it
            // fails.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_SERVICE_LOOKUP, init("http://127.0.0.1:" + Library.freePort()));
        }

        /// <summary>
        /// A setting whose second url is unusable fails again on the next init, though its first
        /// url names a node that answers.
        /// </summary>
        [Fact]
        public void UnusableClusterNodesSettingFailsTheLocator()
        {
            // The ftp scheme is rejected at locator init, before any lookup.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_LOCATOR_INIT_FAILED, init("ftp://127.0.0.1:" + Library.freePort()));

            int port = Library.freePort();
            node = new StandInNode(port);
            node.Start();
            // A node answers on the first url, but the unusable second url still fails the whole
            // setting.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_LOCATOR_INIT_FAILED, init("http://127.0.0.1:" + port + ",ftp://127.0.0.1:" + port));
            // A bare imsapiInit reuses the stored setting and fails the same way.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_LOCATOR_INIT_FAILED, api.imsapiInit());
        }

        [Fact]
        public void ClusterWithoutTheServiceFailsTheLookup()
        {
            int port = Library.freePort();
            node = new StandInNode(port);
            // The service path is removed before Start, so the cluster answers but cannot supply
            // the service.
            node.services.Remove("/imsapi/service");
            node.Start();
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_SERVICE_LOOKUP, init("http://127.0.0.1:" + port));
        }

        [Fact]
        public void EachServiceNameOfAnInterfaceIsLookedUp()
        {
            Assert.Equal(IMSApiDotNetConstants.RES_OK, startNode());
            Assert.NotNull(ServiceLocator.getService(typeof(IMSApiService), "/imsapi/service"));
            // An unregistered name throws instead of returning null.
            Assert.Throws<LookupException>(() => ServiceLocator.getService(typeof(IMSApiService), "/unknown/service"));
        }

        [Fact]
        public void FaultReplyFailsTheMethod()
        {
            Assert.Equal(IMSApiDotNetConstants.RES_OK, startNode());
            string[] values;
            // The stand-in cannot give one value per key without keys and answers with a fault.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_METHOD_FAILED, api.trGetSerialNumberInfo(new IMSApiSessionContextStruct(), "st", "SN1", "1", null, out values));
            Assert.Null(values);
        }

        [Fact]
        public void LicenceCheckIsRefused()
        {
            Assert.Equal(IMSApiDotNetConstants.RES_OK, startNode());
            string[] values;
            // Only a non-OK result is required here; the exact refusal code is checked in the
            // reflective test.
            Assert.NotEqual(IMSApiDotNetConstants.RES_OK, api.regCheckLicense(new IMSApiSessionContextStruct(), "st", 1, new[] { "LICENSE" }, new[] { "KEY" }, out values));
        }

        /// <summary>
        /// Two nodes of one cluster, each listing both; the client is configured with the first.
        /// </summary>
        private int startCluster()
        {
            int port = Library.freePort(), otherPort = Library.freePort();
            // Each node lists both ports, so the client learns of the second node through the
            // first.
            node = new StandInNode(port, otherPort);
            other = new StandInNode(otherPort, port);
            node.Start();
            other.Start();
            // Only the first node is configured, so reaching other depends on the list it reports.
            clusterNodes = "http://127.0.0.1:" + port;
            return init(clusterNodes);
        }

        [Fact]
        public void FailoverToTheOtherNodeWhenTheServingNodeStops()
        {
            Assert.Equal(IMSApiDotNetConstants.RES_OK, startCluster());
            IMSApiSessionContextStruct session;
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.regLogin(new IMSApiSessionValidationStruct(), out session));
            // Stopping the serving node forces the logout onto the other node, which should see
            // exactly one lookup.
            node.Stop();
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.regLogout(session));
            Assert.Equal(1, other.lookups);
        }

        [Fact]
        public void CallsAfterTheBalancingIntervalLookUpAgain()
        {
            // At 50 ms per second, an interval of 2 lasts 100 ms, so the 200 ms sleep outlasts it.
            Api.setProperty("daltenor.artes.millispersecond", "50");
            Api.setProperty("daltenor.artes.ihas.balancing.interval", "2");
            try
            {
                Assert.Equal(IMSApiDotNetConstants.RES_OK, startCluster());
                IMSApiSessionContextStruct session;
                Assert.Equal(IMSApiDotNetConstants.RES_OK, api.regLogin(new IMSApiSessionValidationStruct(), out session));
                // Login costs exactly one lookup on whichever node serves it.
                Assert.Equal(1, node.lookups + other.lookups);
                System.Threading.Thread.Sleep(200);
                Assert.Equal(IMSApiDotNetConstants.RES_OK, api.regLogout(session));
                // poll waits until the second lookup is recorded, and the equality check below
                // rules out a third.
                Library.poll(() => node.lookups + other.lookups >= 2);
                Assert.Equal(2, node.lookups + other.lookups);
            }
            finally
            {
                // Null clears both properties so later tests run with default timing.
                Api.setProperty("daltenor.artes.millispersecond", null);
                Api.setProperty("daltenor.artes.ihas.balancing.interval", null);
            }
        }

        [Fact]
        public void TheNodeListIsKeptWhenTheConfiguredNodeStops()
        {
            Assert.Equal(IMSApiDotNetConstants.RES_OK, startCluster());
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.imsapiShutdown());
            node.Stop();
            // Clearing node keeps Dispose from handling a node that is already stopped.
            node = null;
            // Init with the same setting succeeds although its only url is down, because the node
            // list from before is reused.
            Assert.Equal(IMSApiDotNetConstants.RES_OK, init(clusterNodes));
            IMSApiSessionContextStruct session;
            // The login is served by the node that is still running.
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.regLogin(new IMSApiSessionValidationStruct(), out session));
        }
    }
}
