/*
 * Turns a KSeF invoice XML string into the application's Faktura model. GetFaktura parses the text
 * into the generated FakturaKsef type, then copies header fields, buyer and seller, invoice kind,
 * payment data, per-rate VAT totals and line items. It calls the private helpers to fill each
 * Kontrahent and bank account. Choice elements from the schema arrive as parallel Items and
 * ItemsElementName arrays, so each helper walks them by index and switches on the element name.
 * Optional XML values mostly fall back to defaults, but several nodes are dereferenced without
 * checks.
 */
using System;
using System.Linq;
using KSeF.Logic;
using KSeF.Logic.FakturaItems;
using Ksef.Logic.FakturaItems;
using KSeF.Logic.Items;


namespace Ksef.Logic
{
    /// <summary>
    /// Static and stateless: every call to GetFaktura builds a fresh Faktura from its own input.
    /// </summary>
    public static class FakturaConverter
    {
        /// <summary>
        /// Parses the XML and maps it; a missing Podmiot1, Podmiot2, their address or Adnotacje
        /// throws NullReferenceException.
        /// </summary>
        public static Faktura GetFaktura(this string response)
        {
            // All mapping below reads from this one deserialized object; the raw string is not
            // used again.
            var fa = ToolsKsef.XmlToFakturaKsef<FakturaKsef>(response);
            var f = new Faktura()
            {
                NumerFaktury = fa.Fa.P_2,
                DataWystawienia = fa.Fa.P_1,
                MiejsceWystawienia = fa.Fa.P_1M
            };

            // Item holds either a period or a single date; a FakturaFAOkresFa period leaves
            // DataDostawy unset, and any other non-null value is assumed to be a DateTime.
            if (fa.Fa.Item != null)
            {
                if (fa.Fa.Item.GetType() != typeof(FakturaFAOkresFa))
                    f.DataDostawy = (DateTime)fa.Fa.Item;
            }
            // Only the first phone number is kept; a null or empty Telefon array gives an empty
            // string, while Email is copied as it is.
            f.Nabywca = new Kontrahent() { Email = fa.Podmiot2.Email, Telefon = fa.Podmiot2.Telefon?.Length > 0 ? fa.Podmiot2.Telefon[0] : string.Empty };
            // A null address choice skips GetAdress, so the address fields keep their Kontrahent
            // defaults.
            if (fa.Podmiot2.Adres.Item != null)
                GetAdress(f.Nabywca, fa.Podmiot2.Adres.Item);
            // Identifier and name are filled after contact and address; GetPodmiot2Dane reads
            // DaneIdentyfikacyjne and its ItemsElementName without null checks.
            GetPodmiot2Dane(f.Nabywca, fa);
            f.Sprzedawca = new Kontrahent() { Email = fa.Podmiot1.Email, Telefon = fa.Podmiot1.Telefon?.Length > 0 ? fa.Podmiot1.Telefon[0] : string.Empty };
            if (fa.Podmiot1.Adres.Item != null)
                GetAdress(f.Sprzedawca, fa.Podmiot1.Adres.Item);
            GetPodmiot1Dane(f.Sprzedawca, fa);
            // Maps the schema invoice kind onto RodzajFaktury; the corrected invoice number is
            // copied only for KOR, KOR_ZAL and KOR_ROZ.
            switch (fa.Fa.RodzajFaktury)
            {
                case TRodzajFaktury.KOR:
                    // KOR sets the Kotekta flag and does not assign RodzajFaktury, so
                    // RodzajFaktury keeps the value the new Faktura starts with.
                    f.Kotekta = true;
                    f.NrFakturyKorygowanej = fa.Fa.NrFaKorygowany;
                    break;
                case TRodzajFaktury.KOR_ZAL:
                    f.RodzajFaktury = RodzajFaktury.KorektaZaliczkowej;
                    f.NrFakturyKorygowanej = fa.Fa.NrFaKorygowany;
                    break;
                case TRodzajFaktury.ZAL:
                    f.RodzajFaktury = RodzajFaktury.Zaliczkowa;
                    break;
                case TRodzajFaktury.UPR:
                    f.RodzajFaktury = RodzajFaktury.Uproszczona;
                    break;
                case TRodzajFaktury.KOR_ROZ:
                    f.RodzajFaktury = RodzajFaktury.KorektaRozliczeniowej;
                    f.NrFakturyKorygowanej = fa.Fa.NrFaKorygowany;
                    break;
                case TRodzajFaktury.ROZ:
                    f.RodzajFaktury = RodzajFaktury.Rozliczeniowa;
                    break;
                // Any kind not listed above maps to RodzajFaktury.VAT.
                default:
                    f.RodzajFaktury = RodzajFaktury.VAT;
                    break;
            }
            // Without a Platnosc node every payment field, bank accounts included, is left
            // unassigned.
            if (fa.Fa.Platnosc != null)
            {

                // Entry i of ItemsElementName names what Items[i] holds; a null name array gives
                // zero passes, and names other than Zaplacono and DataZaplaty are skipped.
                for (int i = 0; i < (fa.Fa.Platnosc.ItemsElementName?.Length ?? 0); i++)
                {

                    switch (fa.Fa.Platnosc.ItemsElementName[i])
                    {
                        case ItemsChoiceType3.Zaplacono:
                            // Zaplacono arrives as an sbyte flag; only the value 1 counts as paid.
                            f.Zaplacono = ((sbyte)fa.Fa.Platnosc.Items[i]) == 1;
                            break;
                        case ItemsChoiceType3.DataZaplaty:
                            f.DataZaplaty = (DateTime)fa.Fa.Platnosc.Items[i];
                            break;
                    }
                }
                // Items1 may hold objects of other types; only TFormaPlatnosci entries count, and
                // when there are several the last one wins.
                foreach (var platnosc in fa.Fa.Platnosc.Items1 ?? new object[0])
                {
                    if (platnosc.GetType() == typeof(TFormaPlatnosci))
                    {
                        var forma = (TFormaPlatnosci)platnosc;
                        switch (forma)
                        {
                            case TFormaPlatnosci.Item1:
                                f.FormaPlatnosci = FormaPlatnosci.Gotowka;
                                break;
                            case TFormaPlatnosci.Item2:
                                f.FormaPlatnosci = FormaPlatnosci.Karta;
                                break;
                            case TFormaPlatnosci.Item4:
                                f.FormaPlatnosci = FormaPlatnosci.Czek;
                                break;
                            // Item3, Item5, Item6 and Item7 all end up here as Przelew.
                            default:
                                f.FormaPlatnosci = FormaPlatnosci.Przelew;
                                break;
                        }
                    }
                }
                // Takes the earliest due date, when there is one.
                if(fa.Fa.Platnosc.TerminyPlatnosci?.Length > 0)
                    f.TerminPlatnosci = fa.Fa.Platnosc.TerminyPlatnosci.OrderBy(x => x.TerminPlatnosci).FirstOrDefault().TerminPlatnosci;
                // GetRacunekBankowe returns a new RachunekBankowy even for a null array, so both
                // account properties are non-null whenever Platnosc exists.
                f.RachunekBankowy = GetRacunekBankowe(fa.Fa.Platnosc.RachunekBankowy);
                // The factor's account array is the source for RachunekBankowyNabywcy.
                f.RachunekBankowyNabywcy=GetRacunekBankowe(fa.Fa.Platnosc.RachunekBankowyFaktora);
            }
            // FP, TP and P_16 count as true only when equal to 1; any other value, 0 included,
            // gives false.
            f.FP = fa.Fa.FP == 1;
            f.TP = fa.Fa.TP == 1;
            f.MetodaKasowa = fa.Fa.Adnotacje.P_16 == 1;


            // Summary rows come from the P_13_x net and P_14_x tax pairs, added only when the net
            // is above zero, so zero or negative totals produce no row. AutoCalcBrutto makes each
            // row read Brutto as Netto plus Vat, e.g. 100 and 23 give 123.
            if (fa.Fa.P_13_1 > 0)
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = fa.Fa.P_13_1, Vat = fa.Fa.P_14_1, StawkaVat = StawkaVat.Vat23, AutoCalcBrutto = true });
            if (fa.Fa.P_13_2 > 0)
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = fa.Fa.P_13_2, Vat = fa.Fa.P_14_2, StawkaVat = StawkaVat.Vat8, AutoCalcBrutto = true });
            if (fa.Fa.P_13_3 > 0)
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = fa.Fa.P_13_3, Vat = fa.Fa.P_14_3, StawkaVat = StawkaVat.Vat5, AutoCalcBrutto = true });
            // A positive P_13_4 both marks reverse charge and adds an NP row.
            if (fa.Fa.P_13_4 > 0)
            {
                f.OdwrotneObciazenie = true;
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = fa.Fa.P_13_4, Vat = fa.Fa.P_14_4, StawkaVat = StawkaVat.NP, AutoCalcBrutto = true });
            }
            if (fa.Fa.P_13_5 > 0)
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = fa.Fa.P_13_5, Vat = fa.Fa.P_14_5, StawkaVat = StawkaVat.ZW, AutoCalcBrutto = true });
            // The P_13_6 row gets Vat 0 rather than a value from the XML.
            if (fa.Fa.P_13_6 > 0)
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = fa.Fa.P_13_6, Vat = 0, StawkaVat = StawkaVat.Vat0, AutoCalcBrutto = true });

            // A null FaWiersze or FaWiersz yields no line items; the summary rows above are built
            // independently of these lines.
            foreach (var fw in fa.Fa.FaWiersze?.FaWiersz ?? new FakturaFAFaWierszeFaWiersz[0])
            {
                var p = new PozycjaFvat()
                {
                    JednostkaMiary = fw.P_8A,
                    Ilosc = fw.P_8B,
                    KwotaNettoJednostkowa = fw.P_9A,
                    Netto = fw.P_11,
                    Nazwa = fw.P_7
                };
                // Rates oo and np both become NP; a value not matched here leaves StawkaVat at its
                // Brak default.
                switch (fw.P_12)
                {
                    case TStawkaPodatku.Item23:
                        p.StawkaVat = StawkaVat.Vat23;
                        break;
                    case TStawkaPodatku.Item8:
                        p.StawkaVat = StawkaVat.Vat8;
                        break;

                    case TStawkaPodatku.Item5:
                        p.StawkaVat = StawkaVat.Vat5;
                        break;

                    case TStawkaPodatku.Item7:
                        p.StawkaVat = StawkaVat.Vat7;
                        break;

                    case TStawkaPodatku.Item0:
                        p.StawkaVat = StawkaVat.Vat0;
                        break;

                    case TStawkaPodatku.oo:
                    case TStawkaPodatku.np:
                        p.StawkaVat = StawkaVat.NP;
                        break;

                    case TStawkaPodatku.zw:
                        p.StawkaVat = StawkaVat.ZW;
                        break;
                }
                // Vat is recomputed from rate and net instead of being read from the row, and
                // Brutto is stored directly with AutoCalcBrutto left false. A 0.23 fraction on
                // Netto 100 gives Vat 23 and Brutto 123; a zero fraction gives Brutto equal to
                // Netto.
                p.Vat = p.StawkaVat.StawkaVat2Decimal() * p.Netto;
                p.Brutto = p.Netto + p.Vat;
                // GTU_Kod numbers its codes 0 to 12 in the same order as TGTU, so a numeric cast
                // from a TGTU value keeps the same code.
                p.GTU = (GTU_Kod)fw.GTU;
                f.Pozycje.Add(p);
            }
            return f;
        }

        /// <summary>
        /// Picks the address form by exact runtime type and ignores any other type. Only
        /// TAdresPolski carries Gmina, Powiat and Poczta, so a TAdresZagraniczny leaves those
        /// fields untouched.
        /// </summary>
        private static void GetAdress(this Kontrahent k, object item)
        {
            if (item.GetType() == typeof(TAdresPolski))
            {
                var adr = (TAdresPolski)item;
                k.Gmina = adr.Gmina;
                k.KodPocztowy = adr.KodPocztowy;
                k.Miejscowosc = adr.Miejscowosc;
                k.NrDomu = adr.NrDomu;
                k.NrLokalu = adr.NrLokalu;
                k.Poczta = adr.Poczta;
                k.Powiat = adr.Powiat;
                k.Ulica = adr.Ulica;
            }
            else if (item.GetType() == typeof(TAdresZagraniczny))
            {
                var adr = (TAdresZagraniczny)item;
                k.Miejscowosc = adr.Miejscowosc;
                k.NrDomu = adr.NrDomu;
                k.NrLokalu = adr.NrLokalu;
                k.Ulica = adr.Ulica;
                k.KodPocztowy = adr.KodPocztowy;
            }
        }
        /// <summary>
        /// NIP goes to NIP and NrID to PESEL; BrakID or any other choice sets neither.
        /// </summary>
        private static void GetPodmiot2Dane(this Kontrahent k, FakturaKsef invoice)
        {
            switch (invoice.Podmiot2.DaneIdentyfikacyjne.ItemElementName)
            {
                case ItemChoiceType.NIP:
                    k.NIP = invoice.Podmiot2.DaneIdentyfikacyjne.Item.ToString();
                    break;
                case ItemChoiceType.NrID:
                    k.PESEL = invoice.Podmiot2.DaneIdentyfikacyjne.Item.ToString();
                    break;
            }
            // A PelnaNazwa entry becomes Nazwa, and every other name part is appended with a
            // leading space: parts A and B with no PelnaNazwa give " A B", leading space kept.
            string imieNazwisko = string.Empty;
            for (int i = 0; i < invoice.Podmiot2.DaneIdentyfikacyjne.ItemsElementName.Length; i++)
            {
                switch (invoice.Podmiot2.DaneIdentyfikacyjne.ItemsElementName[i])
                {
                    case ItemsChoiceType1.PelnaNazwa:
                        k.Nazwa = invoice.Podmiot2.DaneIdentyfikacyjne.Items[i];
                        break;
                    default:
                        imieNazwisko += " " + invoice.Podmiot2.DaneIdentyfikacyjne.Items[i];
                        break;
                }
            }
            // The joined parts are used only when no non-empty PelnaNazwa was found, so a full
            // name takes precedence.
            if (string.IsNullOrEmpty(k.Nazwa))
                k.Nazwa = imieNazwisko;
        }
        /// <summary>
        /// Same name logic as GetPodmiot2Dane, but the seller's NIP is read directly rather than
        /// through a choice element, and name kinds come from ItemsChoiceType.
        /// </summary>
        private static void GetPodmiot1Dane(this Kontrahent k, FakturaKsef invoice)
        {
            k.NIP = invoice.Podmiot1.DaneIdentyfikacyjne.NIP;
            string imieNazwisko = string.Empty;
            for (int i = 0; i < invoice.Podmiot1.DaneIdentyfikacyjne.ItemsElementName.Length; i++)
            {
                switch (invoice.Podmiot1.DaneIdentyfikacyjne.ItemsElementName[i])
                {
                    case ItemsChoiceType.PelnaNazwa:
                        k.Nazwa = invoice.Podmiot1.DaneIdentyfikacyjne.Items[i];
                        break;
                    default:
                        imieNazwisko += " " + invoice.Podmiot1.DaneIdentyfikacyjne.Items[i];
                        break;
                }
            }
            if (string.IsNullOrEmpty(k.Nazwa))
                k.Nazwa = imieNazwisko;
        }
        /// <summary>
        /// Folds any number of accounts into one RachunekBankowy: later entries overwrite earlier
        /// ones, leaving the last account number and the last SWIFT seen. A null array returns an
        /// empty object; Items and ItemsElementName are indexed in parallel, and a null Items
        /// throws.
        /// </summary>
        private static RachunekBankowy GetRacunekBankowe(TRachunekBankowy[] rachunki)
        {
            RachunekBankowy r = new RachunekBankowy();
            if (rachunki != null)
            {
                foreach (var rk in rachunki)
                {
                    for (var i = 0; i < rk.Items.Length; i++)
                    {
                        if (rk.ItemsElementName[i] == ItemsChoiceType4.NrRBPL)
                        {
                            // Polski records which kind of number was written to NumerPelny most
                            // recently.
                            r.Polski = true;
                            r.NumerPelny = rk.Items[i];
                            continue;
                        }
                        if (rk.ItemsElementName[i] == ItemsChoiceType4.NrRBZagr)
                        {
                            r.Polski = false;
                            r.NumerPelny = rk.Items[i];
                            continue;
                        }
                        if (rk.ItemsElementName[i] == ItemsChoiceType4.SWIFT)
                        {
                            r.Swift = rk.Items[i];
                            continue;
                        }
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Vat5, Vat7, Vat8 and Vat23 give 0.05, 0.07, 0.08 and 0.23; every other member, Vat0, ZW,
        /// NP and Brak among them, gives 0.
        /// </summary>
        public static decimal StawkaVat2Decimal(StawkaVat s)
        {
            switch (s)
            {
                case StawkaVat.Vat5: return 0.05M;
                case StawkaVat.Vat7: return 0.07M;
                case StawkaVat.Vat8: return 0.08M;
                case StawkaVat.Vat23: return 0.23M;
                default:
                    return 0;
            }
        }

    }
}
