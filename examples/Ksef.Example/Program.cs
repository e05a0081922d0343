/*
 * Opens a session on the KsefUrlType.Test endpoint with the token and NIP, then queries sale or
 * purchase invoice headers for a date range. It then downloads each listed invoice through a
 * KsefDownloader built on the same KSeFMain and prints one line per invoice. The session is opened
 * before the query, and main.Invoices is read only after the query has run.
 */
using Ksef.Logic;
using KsefUrlType = KSeF.Logic.KsefUrlType;
using TypFakturyKsef = KSeF.Logic.TypFakturyKsef;
using System;
using System.Globalization;
using System.Linq;

namespace Ksef.Example
{
    /// <summary>
    /// Lists and downloads a company's invoices of a date range:
    /// Ksef.Example token NIP from to [zakup]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Użycie: Ksef.Example token NIP od do [zakup]");
                return 2;
            }

            try
            {
                // Only the exact, case-sensitive fifth argument "zakup" selects purchases; "Zakup"
                // or any other value falls back to sales.
                var typ = args.Length > 4 && args[4] == "zakup" ? TypFakturyKsef.Zakup : TypFakturyKsef.Sprzedaz;
                var main = new KSeFMain(KsefUrlType.Test);
                main.CreateAndInitSession(args[0], args[1]);
                // Dates parse with the invariant culture; an unparsable date throws and ends in
                // exit code 1.
                main.PobierzFaktury(DateTime.Parse(args[2], CultureInfo.InvariantCulture), DateTime.Parse(args[3], CultureInfo.InvariantCulture), typ);

                var downloader = new KsefDownloader(main);
                foreach (var header in main.Invoices)
                {
                    var faktura = downloader.PobierzFakture(header.KsefReferenceNumber);
                    // The gross total sums Brutto over PozycjeWgVAT, not Pozycje; an empty list
                    // prints 0.00.
                    Console.WriteLine($"{header.KsefReferenceNumber} {faktura.NumerFaktury} {faktura.DataWystawienia:yyyy-MM-dd} "
                        + $"sprzedawca: {faktura.Sprzedawca.Nazwa} nabywca: {faktura.Nabywca.Nazwa} "
                        + $"pozycje: {faktura.Pozycje.Count} brutto: {faktura.PozycjeWgVAT.Sum(p => p.Brutto):0.00} {faktura.Waluta}");
                }

                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
