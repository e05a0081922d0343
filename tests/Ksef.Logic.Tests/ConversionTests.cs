/*
 * Checks what ToolsKsef and the older KSeF.Logic helpers make of the sample invoices read through
 * Samples. Each test loads a file by its KSeF number, converts it to a Faktura or a FakturaKsef
 * object, and compares fields, line amounts, per-rate totals, payment and party data with fixed
 * values. Several tests first edit the XML text, with Replace or Without, to show which values
 * come from the document and which are worked out, and what is left when elements are missing. The
 * tests only read the sample files and share no other state, so they can run in any order.
 */
using Ksef.Logic.FakturaItems;
using KSeF.Logic;
using KSeF.Logic.FakturaItems;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using V2 = Ksef.Logic.KsefFa.V2;

namespace Ksef.Logic.Tests
{
    /// <summary>
    /// Parsing, conversion and keeping of the invoice XML, on the stand-in server's sample invoices.
    /// </summary>
    public class ConversionTests
    {
        /// <summary>
        /// Reads the sample by its KSeF number and passes that same number on as the reference to
        /// keep. The default V2 suits the FA(2) samples, so the FA(1) sample must be given V1,
        /// because reading it as V2 throws. Inside this class the name hides System.Convert.
        /// </summary>
        private static Faktura Convert(string ksefNumber, SchemaVersion version = SchemaVersion.V2)
        {
            return ToolsKsef.GetFaktura(Samples.Xml(ksefNumber), ksefNumber, version);
        }

        [Fact]
        public void Fa2Invoice_Converts()
        {
            var f = Convert(Samples.VatSale);

            Assert.Equal("FV/1/2024", f.NumerFaktury);
            Assert.Equal(new DateTime(2024, 1, 15), f.DataWystawienia);
            Assert.Equal("Warszawa", f.MiejsceWystawienia);
            Assert.Equal(new DateTime(2024, 1, 14), f.DataSprzedazy);
            Assert.Equal(Samples.VatSale, f.NrReferencyjnyKsef);
            // Both reference properties equal the KSeF number passed to GetFaktura.
            Assert.Equal(Samples.VatSale, f.KsefRefId);
            Assert.Equal(RodzajFaktury.VAT, f.RodzajFaktury);
            Assert.Equal("PLN", f.Waluta);
            Assert.Equal(2, f.Pozycje.Count);
            // 300.00 is the sum of the two per-rate gross totals, 246.00 at 23% and 54.00 at 8%.
            Assert.Equal(300.00m, f.PozycjeWgVAT.Sum(p => p.Brutto));
        }

        [Fact]
        public void Fa1Invoice_ConvertsThroughStaticConverter()
        {
            var xml = Samples.Xml(Samples.Fa1);
            var f = ToolsKsef.GetFaktura(xml, Samples.Fa1, SchemaVersion.V1);

            Assert.Equal("FV/15/2023", f.NumerFaktury);
            Assert.Equal(new DateTime(2023, 6, 10), f.DataWystawienia);
            Assert.Equal("Berlin", f.MiejsceWystawienia);
            Assert.Equal(new DateTime(2023, 6, 9), f.DataDostawy);
            Assert.Equal(Samples.Fa1, f.NrReferencyjnyKsef);
            Assert.Equal(Samples.Fa1, f.KsefRefId);
            // The kept XML bytes decode back to exactly the text that was converted.
            Assert.Equal(xml, f.KsefXml.ToKsefXml());
            Assert.True(f.FP);
            Assert.Equal(477.00m, f.PozycjeWgVAT.Sum(p => p.Brutto));

            var line = f.Pozycje[0];
            Assert.Equal(("Montaż", "usł.", 3m, 100.00m), (line.Nazwa, line.JednostkaMiary, line.Ilosc, line.KwotaNettoJednostkowa));
            // 3 × 100.00 gives 300.00 net, and 23% of that is 69.00, so the line is 369.00 gross,
            // which leaves 108.00 of the 477.00 per-rate total.
            Assert.Equal((300.00m, 69.00m, 369.00m), (line.Netto, line.Vat, line.Brutto));
            Assert.Equal(GTU_Kod.GTU_06, line.GTU);
            Assert.Equal(8.00m, f.Pozycje[1].Vat);

            // FakturaConverter reads the same FA(1) text with no version or reference given.
            Assert.Equal("FV/15/2023", FakturaConverter.GetFaktura(xml).NumerFaktury);
        }

        [Fact]
        public void StoredBytes_RestoreTheInvoice()
        {
            var xml = Samples.Xml(Samples.VatSale);
            var bytes = xml.ToByteArray();

            // ToByteArray encodes as UTF-16 little-endian (Encoding.Unicode) with no byte order
            // mark, and ToKsefXml decodes that back. A converted Faktura keeps its XML in this
            // same form.
            Assert.Equal(Encoding.Unicode.GetBytes(xml), bytes);
            Assert.Equal(xml, bytes.ToKsefXml());
            Assert.Equal(bytes, Convert(Samples.VatSale).KsefXml);

            // ToFakturaObject rebuilds a Faktura from those bytes and records the given string as
            // KsefRefId.
            var f = bytes.ToFakturaObject("ref-1");
            Assert.Equal("FV/1/2024", f.NumerFaktury);
            Assert.Equal("ref-1", f.KsefRefId);
        }

        [Fact]
        public void XmlParsing_CurrentThrowsOnBadXml_OlderReturnsEmpty()
        {
            var xml = Samples.Xml(Samples.VatSale);
            Assert.Equal("FV/1/2024", ToolsKsef.DeserializeXmlString<V2.FakturaKsef>(xml).Fa.P_2);
            Assert.Equal("FV/1/2024", ToolsKsef.XmlToFakturaKsef<V2.FakturaKsef>(xml).Fa.P_2);
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                Assert.Equal("Beta S.A.", stream.StreamToFaktura<V2.FakturaKsef>().Podmiot2.DaneIdentyfikacyjne.Nazwa);
            }

            // Empty input does not throw: the result has an Fa part whose P_2 is null. Malformed
            // XML, by contrast, throws an Exception with the message checked next.
            Assert.Null(ToolsKsef.DeserializeXmlString<V2.FakturaKsef>(string.Empty).Fa.P_2);
            var error = Assert.Throws<Exception>(() => ToolsKsef.DeserializeXmlString<V2.FakturaKsef>("<Faktura>"));
            Assert.Equal("Brak serializacji dokumentu XML", error.Message);
            // The version must match the document: FA(1) text read as V2 throws.
            Assert.Throws<Exception>(() => ToolsKsef.GetFaktura(Samples.Xml(Samples.Fa1), "x", SchemaVersion.V2));
            // A version outside the enum fails with its number in the message.
            Assert.Equal("Brak schemy dla wersji 7", Assert.Throws<Exception>(() => ToolsKsef.GetFaktura(xml, "x", (SchemaVersion)7)).Message);

            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Samples.Xml(Samples.Fa1))))
            {
                // Inside this namespace the plain name ToolsKsef binds to Ksef.Logic.ToolsKsef, so
                // the KSeF.Logic class, which reads FA(1) without a type argument, needs its full
                // name.
                Assert.Equal("FV/15/2023", KSeF.Logic.ToolsKsef.StreamToFaktura(stream).Fa.P_2);
            }

            // The older reader gives an object with a null Fa for malformed XML instead of
            // throwing.
            Assert.Null(KSeF.Logic.ToolsKsef.XmlToFakturaKsefV1("<Faktura>").Fa);
        }

        [Fact]
        public void NetLines_TakeVatFromTheRate()
        {
            var f = Convert(Samples.VatSale);

            // LiczOdBrutto is false here, so lines are priced net and VAT is worked out from each
            // line's rate.
            Assert.False(f.LiczOdBrutto);
            var line = f.Pozycje[0];
            Assert.Equal(("Usługa doradcza", "godz.", 2m, 100.00m), (line.Nazwa, line.JednostkaMiary, line.Ilosc, line.KwotaNettoJednostkowa));
            // 2 × 100.00 gives 200.00 net, 23% adds 46.00, and the gross is 246.00.
            Assert.Equal((StawkaVat.Vat23, 200.00m, 46.00m, 246.00m), (line.StawkaVat, line.Netto, line.Vat, line.Brutto));
            Assert.Equal(GTU_Kod.GTU_12, line.GTU);
            Assert.Equal((StawkaVat.Vat8, 50.00m, 4.00m), (f.Pozycje[1].StawkaVat, f.Pozycje[1].Netto, f.Pozycje[1].Vat));

            // Changing only P_12 from 8 to 3 moves the line to Vat3 and its VAT to 1.50, which is
            // 3% of 50.00, so line VAT is computed from P_12.
            var threePercent = ToolsKsef.GetFaktura(Samples.Xml(Samples.VatSale).Replace("<P_12>8</P_12>", "<P_12>3</P_12>"), "x", SchemaVersion.V2);
            Assert.Equal((StawkaVat.Vat3, 1.50m), (threePercent.Pozycje[1].StawkaVat, threePercent.Pozycje[1].Vat));
        }

        [Fact]
        public void GrossLines_SplitGrossIntoNetAndVat()
        {
            var f = Convert(Samples.GrossCorrection);

            // For gross-priced lines, 123.00 / 1.23 gives 100.00 net and 23.00 VAT, and 54.00 /
            // 1.08 gives 50.00 and 4.00. The net unit price stays 0.
            Assert.True(f.LiczOdBrutto);
            Assert.Equal((12.30m, 123.00m, 100.00m, 23.00m), (f.Pozycje[0].KwotaBruttoJednostkowa, f.Pozycje[0].Brutto, f.Pozycje[0].Netto, f.Pozycje[0].Vat));
            Assert.Equal((27.00m, 54.00m, 50.00m, 4.00m), (f.Pozycje[1].KwotaBruttoJednostkowa, f.Pozycje[1].Brutto, f.Pozycje[1].Netto, f.Pozycje[1].Vat));
            Assert.Equal(0m, f.Pozycje[0].KwotaNettoJednostkowa);
        }

        [Fact]
        public void PerRateTotals_ComeFromTheDocument_OrFromAdvanceOrderRows()
        {
            var vat = Convert(Samples.VatSale).PozycjeWgVAT;
            Assert.Equal(2, vat.Count);
            Assert.Equal((StawkaVat.Vat23, 200.00m, 46.00m, 246.00m), (vat[0].StawkaVat, vat[0].Netto, vat[0].Vat, vat[0].Brutto));
            Assert.Equal((StawkaVat.Vat8, 50.00m, 4.00m, 54.00m), (vat[1].StawkaVat, vat[1].Netto, vat[1].Vat, vat[1].Brutto));

            var advance = Convert(Samples.Advance);
            Assert.Equal(RodzajFaktury.Zaliczkowa, advance.RodzajFaktury);
            Assert.Equal(new DateTime(2024, 3, 31), advance.DataSprzedazy);
            Assert.Equal("EUR", advance.Waluta);
            Assert.Equal(new[] { "Regał magazynowy", "Instrukcja montażu" }, advance.Pozycje.Select(p => p.Nazwa));
            // 2 × 500.00 gives 1000.00 net, 23% adds 230.00, and the gross is 1230.00.
            Assert.Equal((2m, 500.00m, 1000.00m, 230.00m, 1230.00m), (advance.Pozycje[0].Ilosc, advance.Pozycje[0].KwotaNettoJednostkowa, advance.Pozycje[0].Netto, advance.Pozycje[0].Vat, advance.Pozycje[0].Brutto));
            Assert.Equal(2, advance.PozycjeWgVAT.Count);
            Assert.Equal((StawkaVat.Vat23, 1000.00m, 230.00m, 1230.00m), (advance.PozycjeWgVAT[0].StawkaVat, advance.PozycjeWgVAT[0].Netto, advance.PozycjeWgVAT[0].Vat, advance.PozycjeWgVAT[0].Brutto));
            Assert.Equal((StawkaVat.Vat8, 100.00m, 8.00m, 108.00m), (advance.PozycjeWgVAT[1].StawkaVat, advance.PozycjeWgVAT[1].Netto, advance.PozycjeWgVAT[1].Vat, advance.PozycjeWgVAT[1].Brutto));

            // With every FaWiersz removed there are no lines, yet the per-rate gross still totals
            // 177.00 (123.00 plus 54.00), so those totals come from the document. LiczOdBrutto
            // turns false, so it depends on the lines.
            var totalsOnly = ToolsKsef.GetFaktura(Without(Samples.GrossCorrection, "FaWiersz"), "x", SchemaVersion.V2);
            Assert.Equal((0, 177.00m, false), (totalsOnly.Pozycje.Count, totalsOnly.PozycjeWgVAT.Sum(p => p.Brutto), totalsOnly.LiczOdBrutto));
            // FA(1) wraps its rows in FaWiersze, and without them the 477.00 total is still there.
            var fa1TotalsOnly = ToolsKsef.GetFaktura(Without(Samples.Fa1, "FaWiersze"), "x", SchemaVersion.V1);
            Assert.Equal((0, 477.00m), (fa1TotalsOnly.Pozycje.Count, fa1TotalsOnly.PozycjeWgVAT.Sum(p => p.Brutto)));
        }

        /// <summary>
        /// The sample's XML without any of the named elements.
        /// </summary>
        private static string Without(string ksefNumber, params string[] elements)
        {
            // Each element is cut by a non-greedy match from its opening tag to the next closing
            // tag, and Singleline lets the match cross line breaks. Only tags written exactly as
            // <name>, with no attributes or prefix, match, and every occurrence is removed.
            var xml = Samples.Xml(ksefNumber);
            foreach (var element in elements)
            {
                xml = Regex.Replace(xml, $"<{element}>.*?</{element}>", string.Empty, RegexOptions.Singleline);
            }

            return xml;
        }

        [Fact]
        public void Payment_PaidFlagDateFormEarliestDueDateAndAccount()
        {
            var fa2 = Convert(Samples.VatSale);
            // Removing Zaplacono and DataZaplaty further down turns this flag false but keeps the
            // payment form, due date and account.
            Assert.True(fa2.Zaplacono);
            Assert.Equal(new DateTime(2024, 1, 20), fa2.DataZaplaty);
            Assert.Equal(FormaPlatnosci.Przelew, fa2.FormaPlatnosci);
            Assert.Equal(new DateTime(2024, 1, 29), fa2.TerminPlatnosci);
            Assert.Equal(("61109010140000071219812874", "WBKPPLPP"), (fa2.RachunekBankowy.NumerPelny, fa2.RachunekBankowy.Swift));

            var partlyPaid = Convert(Samples.GrossCorrection);
            // GrossCorrection is not marked paid, and its payment form is read as Czek.
            Assert.False(partlyPaid.Zaplacono);
            Assert.Equal(FormaPlatnosci.Czek, partlyPaid.FormaPlatnosci);

            var fa1 = Convert(Samples.Fa1, SchemaVersion.V1);
            Assert.True(fa1.Zaplacono);
            Assert.Equal(new DateTime(2023, 6, 12), fa1.DataZaplaty);
            Assert.Equal(FormaPlatnosci.Karta, fa1.FormaPlatnosci);
            Assert.Equal(new DateTime(2023, 6, 17), fa1.TerminPlatnosci);
            // Polski is true for the FA(1) seller's account.
            Assert.Equal(("27114020040000300201355387", "BREXPLPW", true), (fa1.RachunekBankowy.NumerPelny, fa1.RachunekBankowy.Swift, fa1.RachunekBankowy.Polski));

            var unpaid = ToolsKsef.GetFaktura(Without(Samples.VatSale, "Zaplacono", "DataZaplaty"), "x", SchemaVersion.V2);
            Assert.Equal((false, FormaPlatnosci.Przelew, new DateTime(2024, 1, 29), "61109010140000071219812874"), (unpaid.Zaplacono, unpaid.FormaPlatnosci, unpaid.TerminPlatnosci, unpaid.RachunekBankowy.NumerPelny));
            var fa1Unpaid = ToolsKsef.GetFaktura(Without(Samples.Fa1, "Zaplacono", "DataZaplaty"), "x", SchemaVersion.V1);
            Assert.Equal((false, FormaPlatnosci.Karta, new DateTime(2023, 6, 17), "27114020040000300201355387"), (fa1Unpaid.Zaplacono, fa1Unpaid.FormaPlatnosci, fa1Unpaid.TerminPlatnosci, fa1Unpaid.RachunekBankowy.NumerPelny));
            // Dropping FormaPlatnosci and TerminyPlatnosci leaves the paid flag and the account
            // intact.
            var fa1NoFormNorDueDate = ToolsKsef.GetFaktura(Without(Samples.Fa1, "FormaPlatnosci", "TerminyPlatnosci"), "x", SchemaVersion.V1);
            Assert.Equal((true, "27114020040000300201355387"), (fa1NoFormNorDueDate.Zaplacono, fa1NoFormNorDueDate.RachunekBankowy.NumerPelny));
        }

        [Fact]
        public void Correction_KeepsTheCorrectedNumber()
        {
            var f = Convert(Samples.GrossCorrection);

            // Kotekta marks the correction while RodzajFaktury still reads VAT. The corrected
            // invoice's number is kept in NrFakturyKorygowanej.
            Assert.True(f.Kotekta);
            Assert.Equal("FV/3/2024", f.NrFakturyKorygowanej);
            Assert.Equal(RodzajFaktury.VAT, f.RodzajFaktury);
            Assert.True(f.MetodaKasowa);
            Assert.False(Convert(Samples.VatSale).Kotekta);
        }

        [Fact]
        public void Parties_NamesIdentifiersAndAddresses()
        {
            var fa2 = Convert(Samples.VatSale);
            Assert.Equal(("Alfa Sp. z o.o.", "1111111111", "biuro@alfa.example", "221234567"), (fa2.Sprzedawca.Nazwa, fa2.Sprzedawca.NIP, fa2.Sprzedawca.Email, fa2.Sprzedawca.Telefon));
            // A PL country code makes AdresPolski true, and FA(2) addresses come as two free-text
            // lines.
            Assert.Equal(("PL", true, "ul. Prosta 1", "00-001 Warszawa"), (fa2.Sprzedawca.KodKraju, fa2.Sprzedawca.AdresPolski, fa2.Sprzedawca.Linia1, fa2.Sprzedawca.Linia2));
            Assert.Equal(("Beta S.A.", "2222222222", "PL", "ul. Długa 5/2"), (fa2.Nabywca.Nazwa, fa2.Nabywca.NIP, fa2.Nabywca.KodKraju, fa2.Nabywca.Linia1));

            var purchase = Convert(Samples.GrossCorrection);
            Assert.Equal(("DE", false, "Hauptstraße 10"), (purchase.Sprzedawca.KodKraju, purchase.Sprzedawca.AdresPolski, purchase.Sprzedawca.Linia1));
            // An empty buyer country code gives AdresPolski false, so a missing country is not
            // taken as Polish.
            Assert.Equal(("1111111111", string.Empty, false), (purchase.Nabywca.NIP, purchase.Nabywca.KodKraju, purchase.Nabywca.AdresPolski));

            var fa1 = Convert(Samples.Fa1, SchemaVersion.V1);
            Assert.Equal(("Alfa Sp. z o.o.", "1111111111", "221234567"), (fa1.Sprzedawca.Nazwa, fa1.Sprzedawca.NIP, fa1.Sprzedawca.Telefon));
            // FA(1) addresses are split into fields, and a missing Gmina becomes an empty string,
            // not null.
            Assert.Equal(("Hauptstraße", "10", "Berlin", "10115", string.Empty), (fa1.Sprzedawca.Ulica, fa1.Sprzedawca.NrDomu, fa1.Sprzedawca.Miejscowosc, fa1.Sprzedawca.KodPocztowy, fa1.Sprzedawca.Gmina));
            // The expected buyer name keeps its leading space.
            Assert.Equal((" Jan Kowalski", "5555555555"), (fa1.Nabywca.Nazwa, fa1.Nabywca.NIP));
            Assert.Equal(("Leśna", "7", "3", "05-092", "Łomianki"), (fa1.Nabywca.Ulica, fa1.Nabywca.NrDomu, fa1.Nabywca.NrLokalu, fa1.Nabywca.KodPocztowy, fa1.Nabywca.Miejscowosc));
            Assert.Equal(("Łomianki", "warszawski zachodni", "Łomianki"), (fa1.Nabywca.Gmina, fa1.Nabywca.Powiat, fa1.Nabywca.Poczta));
        }
    }
}
