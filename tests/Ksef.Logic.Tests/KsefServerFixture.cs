using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Ksef.Logic.Tests
{
    /// <summary>
    /// Starts the KSeF stand-in on a free loopback port and points the library at it through
    /// KSEF_API_URL and KSEF_PUBLIC_KEY.
    /// </summary>
    public sealed class KsefServerFixture : IDisposable
    {
        public const string Nip = "1111111111";
        public const string Token = "test-authorisation-token";

        private readonly WebApplication app;
        private readonly string publicKey = Path.Combine(Path.GetTempPath(), $"ksef-{Guid.NewGuid():N}.pem");

        public KsefServerFixture()
        {
            app = KsefServer.KsefStandIn.Build(new[]
            {
                "--urls", "http://127.0.0.1:0", "--nip", Nip, "--token", Token, "--invoices", Samples.Folder,
                "--public-key", publicKey, "--Logging:LogLevel:Default", "Warning"
            });
            app.Start();
            Environment.SetEnvironmentVariable("KSEF_API_URL", app.Urls.First() + "/api");
            Environment.SetEnvironmentVariable("KSEF_PUBLIC_KEY", publicKey);
        }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            File.Delete(publicKey);
        }
    }

    [CollectionDefinition("KsefServer")]
    public class KsefServerCollection : ICollectionFixture<KsefServerFixture>
    {
    }
}
