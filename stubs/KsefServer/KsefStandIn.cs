// Stand-in for the KSeF API (v1, under /api), which cannot be reached from here. It serves a
// folder of invoice XML files named <KSeF number>.xml to one company: --nip with its
// authorisation token --token. At start it makes an RSA key pair and writes the public key as PEM
// to --public-key, for the library's KSEF_PUBLIC_KEY setting.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace KsefServer
{
    public static class KsefStandIn
    {
        private static readonly XNamespace Types = "http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001";
        private static readonly XNamespace Ns2 = "http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001";
        private static readonly XNamespace Ns3 = "http://ksef.mf.gov.pl/schema/gtw/svc/online/auth/request/2021/10/01/0001";

        private record Challenge(string Nip, DateTime Timestamp);

        private record Invoice(string KsefNumber, string Seller, string Buyer, DateTime IssueDate, string Number, string Path);

        private record Criteria(string SubjectType, DateTime InvoicingDateFrom, DateTime InvoicingDateTo);

        private record Query(Criteria QueryCriteria);

        private record ContextIdentifier(string Type, string Identifier);

        private record ChallengeRequest(ContextIdentifier ContextIdentifier);

        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var nip = app.Configuration["nip"];
            var token = app.Configuration["token"];
            var folder = app.Configuration["invoices"];
            // A fresh key pair is made at each start and only its public half is written out,
            // whereas KSeF publishes a fixed public key for each environment. A client must read
            // this file after start-up, and tokens encrypted for an earlier run fail to decrypt.
            var rsa = RSA.Create(2048);
            File.WriteAllText(app.Configuration["public-key"], rsa.ExportSubjectPublicKeyInfoPem());

            var challenges = new ConcurrentDictionary<string, Challenge>();
            var sessions = new ConcurrentDictionary<string, string>();
            var bulkQueries = new ConcurrentDictionary<string, (string Nip, List<Invoice> Invoices)>();
            var api = app.MapGroup("/api/online");

            api.MapPost("/Session/AuthorisationChallenge", async (HttpRequest request) =>
            {
                var body = await ReadJson<ChallengeRequest>(request);
                if (body?.ContextIdentifier?.Type != "onip" || string.IsNullOrEmpty(body.ContextIdentifier.Identifier))
                {
                    return Error(21405, "Błąd walidacji danych wejściowych: contextIdentifier.");
                }

                var now = DateTime.UtcNow;
                now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
                var challenge = $"{now:yyyyMMdd}-CR-{RandomHex(10)}";
                challenges[challenge] = new Challenge(body.ContextIdentifier.Identifier, now);
                return Results.Json(new { timestamp = now.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'"), challenge }, statusCode: 201);
            });

            api.MapPost("/Session/InitToken", async (HttpRequest request) =>
            {
                XElement context;
                try
                {
                    context = XDocument.Parse(await new StreamReader(request.Body).ReadToEndAsync()).Root.Element(Ns3 + "Context");
                }
                catch (Exception)
                {
                    return Error(21405, "Błąd walidacji danych wejściowych: dokument XML.");
                }

                var challenge = context?.Element(Types + "Challenge")?.Value;
                var identifier = context?.Element(Types + "Identifier")?.Element(Ns2 + "Identifier")?.Value;
                var encrypted = context?.Element(Types + "Token")?.Value;
                if (challenge == null || !challenges.TryRemove(challenge, out var issued))
                {
                    return Error(21401, "Nieznane lub już użyte wyzwanie autoryzacyjne.");
                }

                string decrypted;
                try
                {
                    decrypted = Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(encrypted ?? string.Empty), RSAEncryptionPadding.Pkcs1));
                }
                catch (Exception)
                {
                    return Error(21405, "Błąd walidacji danych wejściowych: token nie daje się odszyfrować.");
                }

                var expected = $"{token}|{new DateTimeOffset(issued.Timestamp).ToUnixTimeMilliseconds()}";
                if (identifier != nip || issued.Nip != nip || decrypted != expected)
                {
                    return Error(21301, "Brak autoryzacji: nieprawidłowy token, wyzwanie lub NIP.");
                }

                var sessionToken = RandomHex(32);
                sessions[sessionToken] = nip;
                return Results.Json(new
                {
                    timestamp = DateTime.UtcNow,
                    referenceNumber = $"{DateTime.UtcNow:yyyyMMdd}-SE-{RandomHex(10)}",
                    sessionToken = new { token = sessionToken }
                }, statusCode: 201);
            });

            api.MapPost("/Query/Invoice/Sync", async (HttpRequest request) =>
            {
                if (!sessions.TryGetValue(request.Headers["SessionToken"].ToString(), out var sessionNip))
                {
                    return Results.Unauthorized();
                }

                var matching = Matching(await ReadJson<Query>(request), sessionNip, folder);
                if (matching == null)
                {
                    return Error(21405, "Błąd walidacji danych wejściowych: queryCriteria.");
                }

                // PageSize and PageOffset are not range-checked here: a missing or unparsable
                // value becomes 0, so without PageSize the page is empty. KSeF rejects page sizes
                // outside its allowed range.
                int.TryParse(request.Query["PageSize"], out var pageSize);
                int.TryParse(request.Query["PageOffset"], out var pageOffset);
                return Results.Json(new
                {
                    numberOfElements = matching.Count,
                    pageSize,
                    pageOffset,
                    invoiceHeaderList = matching.Skip(pageSize * pageOffset).Take(pageSize).Select(i => new
                    {
                        ksefReferenceNumber = i.KsefNumber,
                        invoiceReferenceNumber = i.Number,
                        invoicingDate = i.IssueDate
                    })
                });
            });

            api.MapPost("/Query/Invoice/Async/Init", async (HttpRequest request) =>
            {
                if (!sessions.TryGetValue(request.Headers["SessionToken"].ToString(), out var sessionNip))
                {
                    return Results.Unauthorized();
                }

                var matching = Matching(await ReadJson<Query>(request), sessionNip, folder);
                if (matching == null)
                {
                    return Error(21405, "Błąd walidacji danych wejściowych: queryCriteria.");
                }

                var referenceNumber = $"{DateTime.UtcNow:yyyyMMdd}-QR-{RandomHex(10)}";
                bulkQueries[referenceNumber] = (sessionNip, matching);
                return Results.Json(new { referenceNumber }, statusCode: 202);
            });

            api.MapGet("/Query/Invoice/Async/Status/{referenceNumber}", (HttpRequest request, string referenceNumber) =>
            {
                if (!sessions.TryGetValue(request.Headers["SessionToken"].ToString(), out var sessionNip))
                {
                    return Results.Unauthorized();
                }

                if (!bulkQueries.TryGetValue(referenceNumber, out var query) || query.Nip != sessionNip)
                {
                    return Error(21170, "Nieznany numer referencyjny zapytania.");
                }

                // The query is reported finished at once, with one part holding every match. KSeF
                // processes it in the background, and can answer that it is still in progress or
                // split the result over several parts.
                return Results.Json(new { processingCode = 200, partList = new[] { new { partReferenceNumber = referenceNumber + "-1" } } });
            });

            api.MapGet("/Query/Invoice/Async/Fetch/{referenceNumber}/{partReferenceNumber}", (HttpRequest request, string referenceNumber, string partReferenceNumber) =>
            {
                if (!sessions.TryGetValue(request.Headers["SessionToken"].ToString(), out var sessionNip))
                {
                    return Results.Unauthorized();
                }

                if (!bulkQueries.TryGetValue(referenceNumber, out var query) || query.Nip != sessionNip || partReferenceNumber != referenceNumber + "-1")
                {
                    return Error(21170, "Nieznany numer referencyjny części.");
                }

                var zip = new MemoryStream();
                using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                {
                    foreach (var invoice in query.Invoices)
                    {
                        archive.CreateEntryFromFile(invoice.Path, invoice.KsefNumber + ".xml");
                    }
                }

                return Results.Bytes(zip.ToArray(), "application/octet-stream");
            });

            api.MapGet("/Invoice/Get/{ksefReferenceNumber}", (HttpRequest request, string ksefReferenceNumber) =>
            {
                if (!sessions.TryGetValue(request.Headers["SessionToken"].ToString(), out var sessionNip))
                {
                    return Results.Unauthorized();
                }

                var invoice = ReadInvoices(folder).FirstOrDefault(i => i.KsefNumber == ksefReferenceNumber && (i.Seller == sessionNip || i.Buyer == sessionNip));
                if (invoice == null)
                {
                    return Error(21164, $"Faktura o numerze {ksefReferenceNumber} nie została znaleziona.");
                }

                return Results.Bytes(File.ReadAllBytes(invoice.Path), "application/octet-stream");
            });

            return app;
        }

        /// <summary>
        /// The session's invoices for the criteria, by issue date; null for criteria it cannot read.
        /// </summary>
        private static List<Invoice> Matching(Query query, string nip, string folder)
        {
            var criteria = query?.QueryCriteria;
            // Only subject1 and subject2 are accepted, and only the invoicing dates of the
            // criteria are used, whereas KSeF also takes subject3.
            if (criteria == null || (criteria.SubjectType != "subject1" && criteria.SubjectType != "subject2"))
            {
                return null;
            }

            return ReadInvoices(folder)
                .Where(i => (criteria.SubjectType == "subject1" ? i.Seller : i.Buyer) == nip)
                .Where(i => i.IssueDate >= criteria.InvoicingDateFrom && i.IssueDate <= criteria.InvoicingDateTo)
                .OrderBy(i => i.IssueDate).ThenBy(i => i.KsefNumber)
                .ToList();
        }

        /// <summary>
        /// Reads seller and buyer NIP, P_1 and P_2 of every file, FA(1) and FA(2) alike.
        /// </summary>
        private static IEnumerable<Invoice> ReadInvoices(string folder)
        {
            foreach (var path in Directory.GetFiles(folder, "*.xml").OrderBy(p => p))
            {
                var root = XDocument.Load(path).Root;
                yield return new Invoice(
                    Path.GetFileNameWithoutExtension(path),
                    Value(root, "Podmiot1", "DaneIdentyfikacyjne", "NIP"),
                    Value(root, "Podmiot2", "DaneIdentyfikacyjne", "NIP"),
                    DateTime.Parse(Value(root, "Fa", "P_1")),
                    Value(root, "Fa", "P_2"),
                    path);
            }
        }

        private static string Value(XElement element, params string[] names)
        {
            foreach (var name in names)
            {
                element = element?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            }

            return element?.Value;
        }

        private static async Task<T> ReadJson<T>(HttpRequest request) where T : class
        {
            try
            {
                return await request.ReadFromJsonAsync<T>();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static IResult Error(int code, string description)
        {
            return Results.Json(new
            {
                exception = new
                {
                    serviceName = "ksef-stand-in",
                    timestamp = DateTime.UtcNow,
                    exceptionDetailList = new[] { new { exceptionCode = code, exceptionDescription = description } }
                }
            }, statusCode: 400);
        }

        private static string RandomHex(int bytes)
        {
            return Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes));
        }
    }
}
