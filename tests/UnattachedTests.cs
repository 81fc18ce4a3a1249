/*
 * Wrappers created but never attached to a key throw AxHost.InvalidActiveXStateException on the
 * first call, and the exception text names the method that was called.
 */
using System.Windows.Forms;
using AxocxCertLib;
using AxocxKeyLib;
using Xunit;

public class UnattachedTests
{
    [Fact]
    public void WrappersWithNoControlRefuseCallsNamingTheMethod()
    {
        using (var cert = new AxocxCert())
        using (var key = new AxocxKey())
        {
            var certError = Assert.Throws<AxHost.InvalidActiveXStateException>(() => cert.GetMyCertCount());
            Assert.Contains("GetMyCertCount", certError.ToString());
            var keyError = Assert.Throws<AxHost.InvalidActiveXStateException>(() => key.IsUKIn());
            Assert.Contains("IsUKIn", keyError.ToString());
        }
    }
}
