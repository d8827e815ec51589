using System.Threading;

using KASSA_1._0.Components;
using Xunit;

namespace KASSA_1._0.Tests
{
    public class ComponentsTests
    {
        internal const string Stub = "http://127.0.0.1:8081";

        public ComponentsTests()
        {
            Connect.Server = Stub;
        }

        [Fact]
        public void InternetResolvesServerHost()
        {
            Assert.True(Connect.Internet());
            Connect.Server = "http://kassa.invalid";
            Assert.False(Connect.Internet());
        }

        [Fact]
        public void ServerVersionIsNewer()
        {
            KassaVersion version = new KassaVersion();
            Assert.Equal("1.0.1", version.ServerVersion());
            Assert.Equal("", version.CompareVersion());
        }

        [Fact]
        public void RegistryKeepsValueUntilDeleted()
        {
            KassaRegistry registry = new KassaRegistry();
            registry.KassaRegistryCreate("test", "значение");
            Assert.Equal("значение", registry.KassaRegistryInfo("test"));
            registry.KassaRegistryDel("test");
            Assert.Null(registry.KassaRegistryInfo("test"));
            Assert.Null(registry.KassaRegistryInfo("never_written"));
        }

        [Fact]
        public void Md5HashIsBase64()
        {
            Assert.Equal("kAFQmDzST7DWlj99KOF/cg==", new Md5Class().GetHash("abc"));
        }

        [Fact]
        public void SetIntervalRepeats()
        {
            int count = 0;
            System.Timers.Timer timer = TimerKassa.SetInterval(() => Interlocked.Increment(ref count), 20);
            for (int i = 0; i < 100 && count < 2; i++) Thread.Sleep(20);
            timer.Stop();
            Assert.True(count > 1);
        }
    }
}
