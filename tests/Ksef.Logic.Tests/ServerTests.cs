/*
 * Tests the invoice client end to end. Each test opens a session with the fixture's token and Nip,
 * then lists, downloads or bulk-queries invoices and compares the results with known sample
 * reference numbers. OpenSession is the shared entry point for the newer client. The last test
 * instead builds the older client by passing the credentials to its constructor and calling Init
 * without arguments. Each assertion expects Invoices to hold only the result of the PobierzFaktury
 * call just before it, and the bulk query must run init, status and fetch in that order.
 */
using Ksef.Logic.ApiItems;
using KSeF.Logic;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace Ksef.Logic.Tests
{
    /// <summary>
    /// Session, header list, single download and bulk query of both generations, against the KSeF stand-in.
    /// </summary>
    [Collection("KsefServer")]
    public class ServerTests
    {
        /// <summary>
        /// From and To bound the full range used by most queries; every sample in the positive
        /// assertions falls inside it.
        /// </summary>
        private static readonly DateTime From = new DateTime(2023, 1, 1);
        private static readonly DateTime To = new DateTime(2024, 12, 31);

        /// <summary>
        /// Builds a client for the test environment and authorises it with the fixture credentials
        /// before returning it; callers use it directly, read its Api or wrap it in a downloader.
        /// </summary>
        private static KSeFMain OpenSession()
        {
            var main = new KSeFMain(KsefUrlType.Test);
            main.CreateAndInitSession(KsefServerFixture.Token, KsefServerFixture.Nip);
            return main;
        }

        [Fact]
        public void Session_OpensWithTheToken_AndFailsWithTheServersText()
        {
            var main = OpenSession();
            Assert.False(string.IsNullOrEmpty(main.Api.SessionToken));

            // Assert.Throws demands exactly Exception, not a subclass, so the client must surface
            // the server's code and text in a plain Exception.
            var wrong = Assert.Throws<Exception>(() => new KSeFMain(KsefUrlType.Test).CreateAndInitSession("wrong-token", KsefServerFixture.Nip));
            Assert.Equal("21301: Brak autoryzacji: nieprawidłowy token, wyzwanie lub NIP.", wrong.Message);

            // Init with an unknown session token skips authorisation, so the failure only appears
            // on the first request, as an unauthorized response.
            var unknownSession = new KSeFMain(KsefUrlType.Test);
            unknownSession.Init("no-such-session");
            var unauthorized = Assert.Throws<Exception>(() => unknownSession.PobierzFaktury(From, To, TypFakturyKsef.Sprzedaz));
            Assert.Equal("Błędna odpowiedź serwera Unauthorized", unauthorized.Message);
        }

        [Fact]
        public void List_ReturnsTheMatchingInvoices_AndChecksTheDates()
        {
            var main = OpenSession();

            main.PobierzFaktury(From, To, TypFakturyKsef.Sprzedaz);
            Assert.Equal(new[] { Samples.Fa1, Samples.VatSale, Samples.Advance }, main.Invoices.Select(i => i.KsefReferenceNumber));
            // Index 1 is the second result in the order asserted above, which is the VatSale
            // sample.
            Assert.Equal(("FV/1/2024", new DateTime(2024, 1, 15)), (main.Invoices[1].InvoiceReferenceNumber, main.Invoices[1].InvoicingDate));

            main.PobierzFaktury(From, To, TypFakturyKsef.Zakup);
            Assert.Equal(new[] { Samples.GrossCorrection }, main.Invoices.Select(i => i.KsefReferenceNumber));

            main.PobierzFaktury(new DateTime(2024, 1, 16), new DateTime(2024, 3, 5), TypFakturyKsef.Sprzedaz);
            Assert.Equal(new[] { Samples.Advance }, main.Invoices.Select(i => i.KsefReferenceNumber));

            main.PobierzFaktury(new DateTime(2022, 1, 1), new DateTime(2022, 12, 31), TypFakturyKsef.Sprzedaz);
            // Counting distinct reference numbers checks for 101 different invoices, so repeated
            // rows would not make the count pass.
            Assert.Equal(101, main.Invoices.Select(i => i.KsefReferenceNumber).Distinct().Count());

            // These three checks expect fixed messages for reversed dates, a start after now, and
            // a span of only five hours, which is below the six-hour minimum.
            Assert.Equal("Data końcowa musi być większa od daty początkowej",
                Assert.Throws<Exception>(() => main.PobierzFaktury(To, From, TypFakturyKsef.Sprzedaz)).Message);
            Assert.Equal("Data początkowa musi być mniejsza od bieżącej daty",
                Assert.Throws<Exception>(() => main.PobierzFaktury(DateTime.Now.AddDays(1), DateTime.Now.AddDays(2), TypFakturyKsef.Sprzedaz)).Message);
            Assert.Equal("Różnica między datami musi być większa niż 6 godzin",
                Assert.Throws<Exception>(() => main.PobierzFaktury(From, From.AddHours(5), TypFakturyKsef.Sprzedaz)).Message);
        }

        [Fact]
        public void Download_ConvertsTheInvoice_AndKeepsItsXml()
        {
            var downloader = new KsefDownloader(OpenSession());

            var faktura = downloader.PobierzFakture(Samples.VatSale);
            Assert.Equal("FV/1/2024", faktura.NumerFaktury);
            Assert.Equal(Samples.VatSale, faktura.NrReferencyjnyKsef);
            // FakturaKsefXml keeps the raw document from the last download, compared byte for byte
            // with the sample.
            Assert.Equal(Samples.Xml(Samples.VatSale), downloader.FakturaKsefXml);

            var error = Assert.Throws<Exception>(() => downloader.PobierzFakture("9999999999-20240101-000000000000-00"));
            Assert.StartsWith("21164: ", error.Message);
        }

        [Fact]
        public void BulkQuery_FetchesAZipOfTheMatchingInvoices()
        {
            var api = OpenSession().Api;

            // Init returns the reference number that both the status check and the fetch need.
            var init = api.QueryInvoicesInit(From, To, TypFakturyApi.ZAKUP);
            Assert.True(init.IsSuccess);
            var status = api.QueryInvoicesStatus(init.Result.ReferenceNumber);
            Assert.Equal(200, status.Result.ProcessingCode);

            // Single on PartList fails unless the result came in exactly one part, and the fetched
            // bytes are read as a zip archive.
            var zip = api.QueryInvoicesFetch(init.Result.ReferenceNumber, status.Result.PartList.Single().PartReferenceNumber);
            using (var archive = new ZipArchive(new MemoryStream(zip)))
            {
                var entry = archive.Entries.Single();
                Assert.Equal(Samples.GrossCorrection + ".xml", entry.Name);
                using (var reader = new StreamReader(entry.Open()))
                {
                    // The entry is parsed with SchemaVersion.V2 to confirm that the archived file
                    // is a readable invoice.
                    Assert.Equal("KOR/7/2024", ToolsKsef.GetFaktura(reader.ReadToEnd(), entry.Name, SchemaVersion.V2).NumerFaktury);
                }
            }

            // An unknown reference number is expected to give a result that is not successful,
            // rather than an exception.
            Assert.False(api.QueryInvoicesStatus("unknown").IsSuccess);
        }

        [Fact]
        public void OlderGeneration_OpensListsAndDownloadsFa1()
        {
            // This older client takes its credentials in the constructor, so Init needs no session
            // token.
            var main = new KSeF.Logic.KSeFMain(KsefServerFixture.Token, KsefServerFixture.Nip, KsefUrlType.Test);
            main.Init();

            main.PobierzFaktury(From, new DateTime(2023, 12, 31), TypFakturyKsef.Sprzedaz);
            Assert.Equal(new[] { Samples.Fa1 }, main.Invoices.Select(i => i.KsefReferenceNumber));
            main.PobierzFaktury(new DateTime(2022, 1, 1), new DateTime(2022, 12, 31), TypFakturyKsef.Sprzedaz);
            Assert.Equal(101, main.Invoices.Select(i => i.KsefReferenceNumber).Distinct().Count());

            var downloader = new KSeF.Logic.KsefDownloader(main);
            var faktura = downloader.PobierzFakture(Samples.Fa1);
            Assert.Equal(("FV/15/2023", " Jan Kowalski"), (faktura.NumerFaktury, faktura.Nabywca.Nazwa));
            Assert.Equal(Samples.Xml(Samples.Fa1), downloader.FakturaKsefXml);
        }
    }
}
