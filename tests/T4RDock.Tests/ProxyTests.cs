/*
 * Checks the proxy's one-line protocol through its pipe. A known module gets the engine's refusal
 * as JSON with success 0, an unknown module gets an exact error code, and an unknown verb is named
 * as an unknown request.
 */
using Xunit;

namespace T4RDock.Tests
{
    public class ProxyTests
    {
        [Fact]
        public void Requests_are_answered_with_the_engine_refusal_or_unknown_module()
        {
            using var proxy = new ProxyProcess();

            string check = ProxyProcess.Request("check SmartWalls");
            Assert.StartsWith("{\"success\":0,", check);
            Assert.Contains("refused", check);

            Assert.Equal("{\"success\":0,\"code\":\"Unknown module: NoSuchModule\"}", ProxyProcess.Request("check NoSuchModule"));

            string activate = ProxyProcess.Request("activate SmartWalls");
            Assert.Contains("\"success\":0", activate);
            Assert.Contains("Activation of SmartWalls refused", activate);

            // "remove" is not a recognised verb, so the request is expected to be rejected before
            // any module lookup.
            Assert.Contains("Unknown request", ProxyProcess.Request("remove SmartWalls"));
        }
    }
}
