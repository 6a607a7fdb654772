/*
 * Calls the running service through the 003 client's proxy: an unchanged number gives null from
 * the string operation and the old area code from the integer one, and a short number comes back
 * as a SOAP fault.
 */
using System.Web.Services.Protocols;
using AreaCodeClient.localhost;
using Xunit;

// Needs the service running (002_DotNetServices/serve.sh); it is reached through the 003 client's proxy.
public class ServiceTests
{
    [Fact]
    public void BothOperationsAnswerOverSoap()
    {
        var proxy = new AreaCodeService2();
        Assert.Equal("9282221111", proxy.CheckForSplit("5202221111"));
        Assert.Null(proxy.CheckForSplit("5202021111"));
        Assert.Equal(928, proxy.CheckForSplit(520, 222));
        Assert.Equal(520, proxy.CheckForSplit(520, 202));
        Assert.Equal(928, proxy.EndCheckForSplit1(proxy.BeginCheckForSplit1(520, 222, null, null)));
        Assert.Throws<SoapException>(() => proxy.CheckForSplit("520222"));
    }
}
