/*
 * Checks that a client that was never activated throws InvalidActiveXStateException for a property
 * read, a property write and a method call, and that each exception's text names the access kind
 * and the member, as in PropertyGet:Connected.
 */
using System.Windows.Forms;
using AxMSTSCLib;
using Xunit;

namespace AxMSTSCLib.Tests
{
    public class GuardTests
    {
        [Fact]
        public void MembersThrowBeforeTheControlIsAttached()
        {
            AxMsRdpClient client = new AxMsRdpClient();
            Assert.Equal("PropertyGet:Connected",
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => client.Connected).ToString());
            Assert.Equal("PropertySet:Server",
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => client.Server = "host").ToString());
            Assert.Equal("Invoke:Connect",
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => client.Connect()).ToString());
        }
    }
}
