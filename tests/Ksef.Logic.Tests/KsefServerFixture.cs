/*
 * Copies the samples into a fresh temp folder and adds 101 copies of the VAT sale dated
 * 2022-06-01, each under its own KSeF number. It then starts the KSeF server on port 0 and sets
 * KSEF_API_URL and KSEF_PUBLIC_KEY only after Start, when the bound port is known and the key file
 * exists. xUnit shares one instance across the "KsefServer" collection, and Dispose stops the
 * server and deletes both temp paths.
 */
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
        private readonly string folder = Path.Combine(Path.GetTempPath(), $"ksef-{Guid.NewGuid():N}");

        public KsefServerFixture()
        {
            // The samples, and 101 sales of 2022: one more than a page of headers.
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles(Samples.Folder))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }

            var sale = Samples.Xml(Samples.VatSale).Replace("<P_1>2024-01-15</P_1>", "<P_1>2022-06-01</P_1>");
            for (var i = 0; i < 101; i++)
            {
                // {i:X12} pads i to 12 hex digits, so i = 10 gives 00000000000A, which keeps all
                // 101 names distinct.
                File.WriteAllText(Path.Combine(folder, $"1111111111-20220601-{i:X12}-00.xml"), sale);
            }

            app = KsefServer.KsefStandIn.Build(new[]
            {
                "--urls", "http://127.0.0.1:0", "--nip", Nip, "--token", Token, "--invoices", folder,
                "--public-key", publicKey, "--Logging:LogLevel:Default", "Warning"
            });
            app.Start();
            // Read after Start, the first address carries the port actually bound in place of 0.
            Environment.SetEnvironmentVariable("KSEF_API_URL", app.Urls.First() + "/api");
            Environment.SetEnvironmentVariable("KSEF_PUBLIC_KEY", publicKey);
        }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            File.Delete(publicKey);
            Directory.Delete(folder, true);
        }
    }

    [CollectionDefinition("KsefServer")]
    public class KsefServerCollection : ICollectionFixture<KsefServerFixture>
    {
    }
}
