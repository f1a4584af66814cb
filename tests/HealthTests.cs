/*
 * Calls the Director's health and diagnostic web methods and checks their answers, some of which
 * depend on the portal ID passed.
 */
using Xunit;

namespace Director.Tests
{
    public class HealthTests
    {
        [Fact]
        public void BackEndsAnswerThroughTheDirector()
        {
            Assert.Equal("Hello World", Soap.Call("CISHelloWorld").Value);
            Assert.Equal("Hello World", Soap.Call("InfinityLink_HelloWorld").Value);
            // GetVersion must report the version of the assembly that defines Director, and
            // Version must give the same text.
            Assert.Equal(typeof(Advanced.WebService.Director.Director).Assembly.GetName().Version.ToString(), Soap.Call("GetVersion").Value);
            Assert.Equal(Soap.Call("GetVersion").Value, Soap.Call("Version").Value);
            Assert.Equal("TEST", Soap.Call("ModeK", "PortalID", 1).Get("Message"));
            // Parameter names differ in case between methods (portalID, PortalID) and are sent
            // exactly as each method spells them, since XML names are case-sensitive. Portals 1
            // and 2 report their databases reachable and portal 9 does not.
            Assert.Equal("true", Soap.Call("PAManagerDbAccissable", "portalID", 1, "key", "k").Value);
            Assert.Equal("true", Soap.Call("PaymentQueueDbAccissable", "portalID", 2, "key", "k").Value);
            Assert.Equal("false", Soap.Call("CISDbAccessible", "portalID", 9, "key", "k").Value);
            Assert.Contains("Transactions=", Soap.Call("WhatConnStr", "PortalID", 1, "Key", "k").Get("Message"));
        }
    }
}
