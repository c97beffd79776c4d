using Xunit;

namespace PortDeviceValidation.Tests
{
    public class QueryJobTests
    {
        [Fact]
        public void GetPortRequiresDeviceAnswersForTheRequiredAndAFreePort()
        {
            int host, requires;
            IPortValidation validation = Component.Start(out host);
            Assert.Equal(0, validation.GetPortRequiresDevice(host, "", 1, out requires));
            Assert.Equal(1, requires);
            Assert.Equal(0, validation.GetPortRequiresDevice(host, "", 2, out requires));
            Assert.Equal(0, requires);
        }
    }
}
