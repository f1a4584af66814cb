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
            Assert.Equal(typeof(Advanced.WebService.Director.Director).Assembly.GetName().Version.ToString(), Soap.Call("GetVersion").Value);
            Assert.Equal(Soap.Call("GetVersion").Value, Soap.Call("Version").Value);
        }
    }
}
