/*
 * These tests check that loadLibrary always hands back the same shared instance, and that this
 * instance reports its version. They also check that a call made before init is refused with the
 * not-initialized code, and that no work is done for it.
 */
using com.daltenor.mes.imsapi.client.dotnet;
using com.daltenor.mes.imsapi.domain.container;
using Xunit;

namespace IMSApiDotNet.Tests
{
    /// <summary>
    /// The library object is one per process: every test that touches it is in this collection,
    /// so none runs beside another, and each leaves it uninitialized.
    /// </summary>
    [CollectionDefinition("library", DisableParallelization = true)]
    public class LibraryCollection { }

    [Collection("library")]
    public class LibraryTests
    {
        [Fact]
        public void LoadLibraryHandsOutOneInstanceWithItsVersion()
        {
            var api = com.daltenor.mes.imsapi.client.dotnet.IMSApiDotNet.loadLibrary();
            // A second load returns the very same object, not a new one, so state set on one is
            // seen through the other.
            Assert.Same(api, com.daltenor.mes.imsapi.client.dotnet.IMSApiDotNet.loadLibrary());
            string version;
            Assert.Equal(IMSApiDotNetConstants.RES_OK, api.imsapiGetLibraryVersion(out version));
            Assert.StartsWith("IMSApiDotNet version", version);
        }

        [Fact]
        public void CallsBeforeInitAreRefused()
        {
            var api = com.daltenor.mes.imsapi.client.dotnet.IMSApiDotNet.loadLibrary();
            Advice[] advice = new Advice[0];
            // The out argument starts as an empty array, so the null checked below proves the
            // refused call wrote null into it.
            int code = api.adviceGetAdvice(new IMSApiSessionContextStruct(), "st", false, false, false, new KeyValue[0], out advice);
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_NOT_INITIALIZED, code);
            Assert.Null(advice);
            // Shutdown is refused in the same way before init, which leaves the shared instance
            // untouched for the next test in the collection.
            Assert.Equal(IMSApiDotNetConstants.RES_ERR_IMSAPI_NOT_INITIALIZED, api.imsapiShutdown());
        }
    }
}
