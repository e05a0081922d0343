    /*
     * Copies party and bank-account data from a deserialized invoice into the program's own
     * records. The address method copies fields from either a domestic or a foreign address object
     * into a Kontrahent. The two identity methods take the tax number and name of the second or
     * the first party. GetRacunekBankowe folds an array of accounts into one RachunekBankowy. The
     * methods share no state and each writes only into the object passed to it, so they can be
     * called in any order; a Nazwa set before a name method runs survives unless that method finds
     * a PelnaNazwa.
     */
    namespace Ksef.Logic.KsefFa.V1
    {
        using System.Xml.Serialization;
        using Ksef.Logic.FakturaItems;
        using KSeF.Logic.Items;

        public static class Extensions
        {
            public static void GetAdress(this Kontrahent k, object item)
            {
                // Types are compared exactly, so a subclass or any other object type leaves k
                // unchanged, and a null item throws on GetType.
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
                    // A foreign address carries no Gmina, Poczta or Powiat, so those fields keep
                    // whatever k already held.
                    var adr = (TAdresZagraniczny)item;
                    k.Miejscowosc = adr.Miejscowosc;
                    k.NrDomu = adr.NrDomu;
                    k.NrLokalu = adr.NrLokalu;
                    k.Ulica = adr.Ulica;
                    k.KodPocztowy = adr.KodPocztowy;
                }
            }
            public static void GetPodmiot2Dane(this Kontrahent k, FakturaKsef invoice)
            {

                // Only NIP and NrID are handled; any other choice value leaves both NIP and PESEL
                // as they were, and NrID is stored in the PESEL field.
                switch (invoice.Podmiot2.DaneIdentyfikacyjne.ItemElementName)
                {
                    case ItemChoiceType.NIP:
                        k.NIP = invoice.Podmiot2.DaneIdentyfikacyjne.Item.ToString();
                        break;
                    case ItemChoiceType.NrID:
                        k.PESEL = invoice.Podmiot2.DaneIdentyfikacyjne.Item.ToString();
                        break;
                }

                // Each first name or surname is appended with a leading space in element order, so
                // ImiePierwsze "Jan" then Nazwisko "Kowalski" gives " Jan Kowalski", with the
                // leading space kept.
                var nazwa = string.Empty;
                for (var i = 0; i < invoice.Podmiot2.DaneIdentyfikacyjne.ItemsElementName.Length; i++)
                {
                    switch (invoice.Podmiot2.DaneIdentyfikacyjne.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.ImiePierwsze:
                        case ItemsChoiceType1.Nazwisko:
                            nazwa += " " + invoice.Podmiot2.DaneIdentyfikacyjne.Items[i];
                            break;
                        case ItemsChoiceType1.PelnaNazwa:
                            k.Nazwa = invoice.Podmiot2.DaneIdentyfikacyjne.Items[i];
                            break;
                    }

                }
                // A PelnaNazwa wins over the name parts wherever it appears in the list; the
                // joined parts are used only when Nazwa is still null or empty.
                if (string.IsNullOrEmpty(k.Nazwa))
                {
                    k.Nazwa = nazwa;
                }

            }

            public static void GetPodmiot1Dane(this Kontrahent k, FakturaKsef invoice)
            {

                // The first party's identity is read as a NIP directly, with no choice between
                // identifier kinds.
                k.NIP = invoice.Podmiot1.DaneIdentyfikacyjne.NIP;

                var nazwa = string.Empty;
                for (var i = 0; i < invoice.Podmiot1.DaneIdentyfikacyjne.ItemsElementName.Length; i++)
                {
                    switch (invoice.Podmiot1.DaneIdentyfikacyjne.ItemsElementName[i])
                    {
                        case ItemsChoiceType.ImiePierwsze:
                        case ItemsChoiceType.Nazwisko:
                            nazwa += " " + invoice.Podmiot1.DaneIdentyfikacyjne.Items[i];
                            break;
                        case ItemsChoiceType.PelnaNazwa:
                            k.Nazwa = invoice.Podmiot1.DaneIdentyfikacyjne.Items[i];
                            break;
                    }

                }
                if (string.IsNullOrEmpty(k.Nazwa))
                {
                    k.Nazwa = nazwa;
                }

            }
            /// <summary>
            /// Every account is walked, so fields from later accounts overwrite earlier ones. The
            /// result is a single record built from the last NrRBPL or NrRBZagr seen, and Swift is
            /// the last SWIFT code seen. An empty array returns a new, unfilled record.
            /// </summary>
            public static RachunekBankowy GetRacunekBankowe(TRachunekBankowy[]  rachunki)
            {

                var r = new RachunekBankowy();

                foreach(var rachunek in rachunki)
                {

                    // Items and ItemsElementName are read as parallel arrays, so index i in one
                    // must describe index i in the other.
                    for (var i = 0; i < rachunek.Items.Length; i++)
                    {
                        if (rachunek.ItemsElementName[i] == ItemsChoiceType4.NrRBPL)
                        {
                            // Polski follows whichever account number was seen last, so a foreign
                            // number after a domestic one clears it.
                            r.Polski = true;
                            r.NumerPelny = rachunek.Items[i];
                        }
                        else if (rachunek.ItemsElementName[i] == ItemsChoiceType4.NrRBZagr)
                        {
                            r.Polski = false;
                            r.NumerPelny = rachunek.Items[i];
                        }
                        else if (rachunek.ItemsElementName[i] == ItemsChoiceType4.SWIFT)
                        {
                            r.Swift = rachunek.Items[i];
                        }
                    }

                }
                return r;
            }
        }
    }
