/*
 * Turns an invoice XML string into the application's Faktura model. The XML is first deserialized
 * into FakturaKsef through ToolsKsef. Header fields, the sale date, the buyer, the seller, the
 * invoice kind, payment data and flags are then copied into the new object in that order. The
 * invoice kind chosen in the middle step decides how positions are built at the end. Advance
 * invoices take their positions from order rows and derive their per-rate totals from them. All
 * other kinds read per-rate totals from the summary fields and take their positions from invoice
 * rows. Lookups of VAT rates go through GetStawkaVat and StawkaVat2Decimal.
 */
using Ksef.Logic.FakturaItems;

using Ksef.Logic.Interfaces;

using KSeF.Logic;

using KSeF.Logic.FakturaItems;

using System;


using System.Linq;





namespace Ksef.Logic.KsefFa.V2

{
    public class FakturaConverter : IFakturaConverter

    {



        /// <summary>
        /// nrRef is written both to NrReferencyjnyKsef and to KsefRefId. The raw response is kept
        /// as UTF-16 bytes in KsefXml, so ToolsKsef.ToFakturaObject can rebuild the invoice from
        /// them later.
        /// </summary>
        public Faktura GetFaktura(string response, string nrRef)

        {

            FakturaKsef invoice = ToolsKsef.XmlToFakturaKsef<FakturaKsef>(response);



            Faktura faktura = new Faktura

            {

                NumerFaktury = invoice.Fa.P_2,

                DataWystawienia = invoice.Fa.P_1,

                MiejsceWystawienia = invoice.Fa.P_1M,

                NrReferencyjnyKsef = nrRef,

                KsefXml = response.ToByteArray(),

                KsefRefId = nrRef

            };



            if (invoice.Fa.Item != null)

            {

                // Item holds either a billing period or a single date. For a period, its end date
                // P_6_Do becomes the sale date. When Item is null, DataSprzedazy is left unset.
                if (invoice.Fa.Item.GetType() == typeof(FakturaFAOkresFa))

                {

                    faktura.DataSprzedazy = ((FakturaFAOkresFa)invoice.Fa.Item).P_6_Do;

                }

                else

                {

                    faktura.DataSprzedazy = (DateTime)invoice.Fa.Item;

                }

            }



            // Only the first contact entry is used, and Email and Telefon become empty strings
            // when there is none.
            faktura.Nabywca = new Kontrahent

            {

                Email = invoice.Podmiot2.DaneKontaktowe.Count > 0 ? invoice.Podmiot2.DaneKontaktowe[0].Email : string.Empty,

                Telefon = invoice.Podmiot2.DaneKontaktowe.Count > 0 ? invoice.Podmiot2.DaneKontaktowe[0].Telefon : string.Empty,

            };



            // The buyer's address is copied only when it exists and has a first line. The seller's
            // address below only needs to be non-null.
            if (invoice.Podmiot2.Adres?.AdresL1 != null)

            {

                faktura.Nabywca.GetAdress(invoice.Podmiot2.Adres);

            }



            // This runs after the address step and fills NIP, PESEL and Nazwa from the identifier
            // choice array.
            faktura.Nabywca.GetPodmiot2Dane(invoice);



            faktura.Sprzedawca = new Kontrahent

            {

                Email = invoice.Podmiot1.DaneKontaktowe.Count > 0 ? invoice.Podmiot1.DaneKontaktowe[0].Email : string.Empty,

                Telefon = invoice.Podmiot1.DaneKontaktowe.Count > 0 ? invoice.Podmiot1.DaneKontaktowe[0].Telefon : string.Empty,

            };



            if (invoice.Podmiot1.Adres != null)

            {

                faktura.Sprzedawca.GetAdress(invoice.Podmiot1.Adres);

            }



            faktura.Sprzedawca.GetPodmiot1Dane(invoice);



            switch (invoice.Fa.RodzajFaktury)

            {

                // A KOR invoice sets the correction flag and the corrected number, but does not
                // assign RodzajFaktury.
                case TRodzajFaktury.KOR:

                    faktura.Kotekta = true;

                    faktura.NrFakturyKorygowanej = invoice.Fa.NrFaKorygowany;

                    break;

                case TRodzajFaktury.KOR_ZAL:

                    faktura.RodzajFaktury = RodzajFaktury.KorektaZaliczkowej;

                    faktura.NrFakturyKorygowanej = invoice.Fa.NrFaKorygowany;

                    break;

                case TRodzajFaktury.ZAL:

                    faktura.RodzajFaktury = RodzajFaktury.Zaliczkowa;

                    break;

                case TRodzajFaktury.UPR:

                    faktura.RodzajFaktury = RodzajFaktury.Uproszczona;

                    break;

                case TRodzajFaktury.KOR_ROZ:

                    faktura.RodzajFaktury = RodzajFaktury.KorektaRozliczeniowej;

                    faktura.NrFakturyKorygowanej = invoice.Fa.NrFaKorygowany;

                    break;

                case TRodzajFaktury.ROZ:

                    faktura.RodzajFaktury = RodzajFaktury.Rozliczeniowa;

                    break;

                // Every kind not listed above, including plain VAT, maps to RodzajFaktury.VAT.
                default:

                    faktura.RodzajFaktury = RodzajFaktury.VAT;

                    break;

            }



            // Payment data is read whenever there is a payment block. Items and
            // ItemsElementName are parallel arrays matched by index.
            if (invoice.Fa.Platnosc != null)

            {

                // A null ItemsElementName gives a length of 0, so the loop is skipped.
                for (int i = 0; i < (invoice.Fa.Platnosc.ItemsElementName?.Length ?? 0); i++)

                {

                    switch (invoice.Fa.Platnosc.ItemsElementName[i])

                    {

                        case ItemsChoiceType8.DataZaplaty:

                            faktura.DataZaplaty = (DateTime)invoice.Fa.Platnosc.Items[i];

                            break;

                        case ItemsChoiceType8.Zaplacono:

                            // The paid marker is stored as an sbyte, and only the value 1 counts
                            // as paid.
                            faktura.Zaplacono = (sbyte)invoice.Fa.Platnosc.Items[i] == 1;

                            break;

                    }

                }





                // Only entries of type TFormaPlatnosci are mapped. When several are present, the
                // last one decides FormaPlatnosci. Codes not listed in the switch map to Przelew.
                foreach (var platnosc in invoice.Fa.Platnosc.Items1)

                {

                    if (platnosc.GetType() == typeof(TFormaPlatnosci))

                    {

                        switch (platnosc)

                        {

                            case TFormaPlatnosci.Item1:

                                faktura.FormaPlatnosci = FormaPlatnosci.Gotowka;

                                break;

                            case TFormaPlatnosci.Item2:

                                faktura.FormaPlatnosci = FormaPlatnosci.Karta;

                                break;

                            case TFormaPlatnosci.Item4:

                                faktura.FormaPlatnosci = FormaPlatnosci.Czek;

                                break;

                            default:

                                faktura.FormaPlatnosci = FormaPlatnosci.Przelew;

                                break;

                        }

                    }

                }



                if (invoice.Fa.Platnosc.TerminPlatnosci.Count > 0)

                {

                    // The deadlines are sorted ascending, so the earliest Termin is used. For
                    // example, deadlines on the 20th and the 10th give the 10th.
                    faktura.TerminPlatnosci = invoice.Fa.Platnosc.TerminPlatnosci.OrderBy(x => x.Termin).FirstOrDefault().Termin;

                }



                // Each list goes through GetRacunekBankowe, which keeps only the last account in
                // it. RachunekBankowyFaktora fills RachunekBankowyNabywcy.
                faktura.RachunekBankowy = Extensions.GetRacunekBankowe(invoice.Fa.Platnosc.RachunekBankowy);



                faktura.RachunekBankowyNabywcy = Extensions.GetRacunekBankowe(invoice.Fa.Platnosc.RachunekBankowyFaktora);

            }





            // These flags are set only when the source value equals 1, and any other value gives
            // false.
            faktura.FP = invoice.Fa.FP == 1;

            faktura.TP = invoice.Fa.TP == 1;

            faktura.MetodaKasowa = invoice.Fa.Adnotacje.P_16 == 1;



            faktura.Waluta = invoice.Fa.KodWaluty.ToString();







            // Only Zaliczkowa takes the order-row path. KorektaZaliczkowej and all other kinds use
            // the VAT path.
            if (faktura.RodzajFaktury == RodzajFaktury.Zaliczkowa)

            {

                GetPozycjeZaliczkowej(faktura, invoice);

            }

            else

            {

                GetPozycjeFakturyVat(faktura, invoice);

            }



            return faktura;

        }



        /// <summary>
        /// Builds one position per order row and computes VAT as rate × net without rounding. For
        /// example, net 100 at Vat23 gives VAT 23.00 and gross 123.00. The positions are then
        /// grouped by rate, and one total per rate is added to PozycjeWgVAT, so the totals follow
        /// the rows and not any summary fields.
        /// </summary>
        private void GetPozycjeZaliczkowej(Faktura f, FakturaKsef invoice)

        {

            foreach (var item in invoice.Fa.Zamowienie.ZamowienieWiersz)

            {

                PozycjaFvat pozycja = new PozycjaFvat

                {

                    JednostkaMiary = item.P_8AZ,

                    Ilosc = item.P_8BZ,

                    KwotaNettoJednostkowa = item.P_9AZ,

                    Netto = item.P_11NettoZ,

                    Nazwa = item.P_7Z,

                    StawkaVat = GetStawkaVat(item.P_12Z),

                };



                decimal stawkaVat = pozycja.StawkaVat.StawkaVat2Decimal();



                pozycja.Vat = stawkaVat * pozycja.Netto;



                pozycja.Brutto = pozycja.Netto + pozycja.Vat;



                f.Pozycje.Add(pozycja);

            }



            // The grouping covers everything already in f.Pozycje, not only the rows added in the
            // loop above.
            var groups = f.Pozycje.GroupBy(a => a.StawkaVat);



            foreach (var group in groups)

            {

                AddWgStawkiVat(f, group.Sum(x => x.Netto), group.Sum(x => x.Vat), group.Key);

            }

        }



        /// <summary>
        /// Per-rate totals come first, straight from the P_13_x net fields and the P_14_x VAT
        /// fields. A bucket is added only when its net is positive. For the zero-rate, exempt and
        /// NP buckets, VAT is set to 0 and the P_14 field is not read. Some buckets also raise an
        /// invoice flag. The invoice rows are then converted into positions, either in net mode or
        /// in gross mode.
        /// </summary>
        private void GetPozycjeFakturyVat(Faktura f, FakturaKsef invoice)

        {

            if (invoice.Fa.P_13_1 > 0)

            {

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_1, Vat = invoice.Fa.P_14_1, StawkaVat = StawkaVat.Vat23, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_2 > 0)

            {

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_2, Vat = invoice.Fa.P_14_2, StawkaVat = StawkaVat.Vat8, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_3 > 0)

            {

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_3, Vat = invoice.Fa.P_14_3, StawkaVat = StawkaVat.Vat5, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_6_1 > 0)

            {

                // P_13_6_1, P_13_6_2, P_13_6_3, P_13_8, P_13_9 and P_13_11 all map to Vat0. The
                // flags set alongside some of them are the only thing that tells these buckets
                // apart.
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_6_1, Vat = 0, StawkaVat = StawkaVat.Vat0, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_6_2 > 0)

            {

                f.WNT = true;

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_6_2, Vat = 0, StawkaVat = StawkaVat.Vat0, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_6_3 > 0)

            {

                f.EksportTowarow = true;

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_6_3, Vat = 0, StawkaVat = StawkaVat.Vat0, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_7 > 0)

            {

                // P_13_7 is the only bucket mapped to ZW.
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_7, Vat = 0, StawkaVat = StawkaVat.ZW, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_8 > 0)

            {

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_8, Vat = 0, StawkaVat = StawkaVat.Vat0, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_9 > 0)

            {

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_9, Vat = 0, StawkaVat = StawkaVat.Vat0, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_10 > 0)

            {

                f.OdwrotneObciazenie = true;

                // P_13_10 is the only bucket mapped to NP, and it also sets OdwrotneObciazenie.
                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_10, Vat = 0, StawkaVat = StawkaVat.NP, AutoCalcBrutto = true });

            }



            if (invoice.Fa.P_13_11 > 0)

            {

                f.Marza = true;

                f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = invoice.Fa.P_13_11, Vat = 0, StawkaVat = StawkaVat.Vat0, AutoCalcBrutto = true });

            }



            // Gross mode is decided from the first row alone and then applied to every row. Net
            // mode is used when that row's P_9B is zero or less, or when there are no rows.
            f.LiczOdBrutto = invoice.Fa.FaWiersz.FirstOrDefault()?.P_9B > 0;



            foreach (var item in invoice.Fa.FaWiersz)

            {

                PozycjaFvat pozycja = new PozycjaFvat

                {

                    JednostkaMiary = item.P_8A,

                    Ilosc = item.P_8B,

                    GTU = (GTU_Kod)item.GTU,

                    Nazwa = item.P_7,

                    StawkaVat = GetStawkaVat(item.P_12),

                };



                decimal stawkaVat = pozycja.StawkaVat.StawkaVat2Decimal();



                // In net mode, the row's P_11 is the net value, and VAT is rate × net with no
                // rounding. For example, 10.00 at Vat8 gives VAT 0.80 and gross 10.80.
                if (!f.LiczOdBrutto)

                {

                    pozycja.KwotaNettoJednostkowa = item.P_9A;

                    pozycja.Netto = item.P_11;

                    pozycja.Vat = stawkaVat * pozycja.Netto;

                    pozycja.Brutto = pozycja.Netto + pozycja.Vat;

                }

                else

                {

                    pozycja.KwotaBruttoJednostkowa = item.P_9B;

                    pozycja.Brutto = item.P_11A;

                    // In gross mode, net is gross / (1 + rate) rounded to 2 places, and VAT takes
                    // the remainder, so net + VAT always equals the gross. For example, 10.00 at
                    // Vat8 gives 10 / 1.08 = 9.259…, rounded to 9.26, with VAT 0.74. Math.Round
                    // with no mode rounds midpoints to the even digit.
                    pozycja.Netto = Math.Round(pozycja.Brutto / (1 + stawkaVat), 2);

                    pozycja.Vat = pozycja.Brutto - pozycja.Netto;

                }



                f.Pozycje.Add(pozycja);

            }

        }



        /// <summary>
        /// Brutto is not set here. The row carries AutoCalcBrutto = true instead.
        /// </summary>
        private void AddWgStawkiVat(Faktura f, decimal netto, decimal vat, StawkaVat stawkaVat)

        {

            f.PozycjeWgVAT.Add(new PozycjaFvat() { Netto = netto, Vat = vat, StawkaVat = stawkaVat, AutoCalcBrutto = true });

        }



        private StawkaVat GetStawkaVat(TStawkaPodatku s)

        {

            switch (s)

            {

                case TStawkaPodatku.Item23:

                    return StawkaVat.Vat23;

                case TStawkaPodatku.Item8:

                    return StawkaVat.Vat8;

                case TStawkaPodatku.Item5:

                    return StawkaVat.Vat5;

                case TStawkaPodatku.Item7:

                    return StawkaVat.Vat7;

                case TStawkaPodatku.Item3:

                    return StawkaVat.Vat3;

                case TStawkaPodatku.Item0:

                    return StawkaVat.Vat0;

                // Both np and oo map to StawkaVat.NP.
                case TStawkaPodatku.np:

                case TStawkaPodatku.oo:

                    return StawkaVat.NP;

                case TStawkaPodatku.zw:

                    return StawkaVat.ZW;

            }



            // Any rate that is not listed reaches this point and stops the whole conversion with
            // an exception naming the rate.
            throw new Exception(string.Format("Brak stawki VAT {0}", s));

        }

    }



}
