/*
 * Extension helpers that copy parsed invoice data into the application's Kontrahent and
 * RachunekBankowy objects. FakturaConverter calls the address and party helpers on the buyer and
 * seller, and the account helper for each payment account list. The helpers only overwrite the
 * fields they set and leave every other field of the target object as it was.
 */
using Ksef.Logic.FakturaItems;



namespace Ksef.Logic.KsefFa.V2

{

    public static class Extensions

    {

        public static void GetAdress(this Kontrahent k, TAdres item)

        {

            k.KodKraju = item.KodKraju.ToString();

            // AdresPolski is true only for the PL country code, and KodKraju holds the enum name
            // as text, for example "PL".
            k.AdresPolski = item.KodKraju == TKodKraju.PL;

            k.Linia1 = item.AdresL1;

            k.Linia2 = item.AdresL2;

        }





        public static void GetPodmiot2Dane(this Kontrahent k, FakturaKsef invoice)

        {

            // Items and ItemsElementName are parallel arrays, so the element name at index i tells
            // what kind of value Items[i] holds.
            for (int i = 0; i < invoice.Podmiot2.DaneIdentyfikacyjne.Items.Length; i++)

            {

                switch (invoice.Podmiot2.DaneIdentyfikacyjne.ItemsElementName[i])

                {

                    case ItemsChoiceType.NIP:

                        k.NIP = invoice.Podmiot2.DaneIdentyfikacyjne.Items[i].ToString();

                        continue;

                    case ItemsChoiceType.NrID:

                        // The NrID value is stored in the PESEL field.
                        k.PESEL = invoice.Podmiot2.DaneIdentyfikacyjne.Items[i].ToString();

                        continue;

                    // Other identifier kinds, such as KodKraju or NrVatUE, are skipped.
                    default:

                        continue;

                }

            }



            k.Nazwa = invoice.Podmiot2.DaneIdentyfikacyjne.Nazwa;

        }



        public static void GetPodmiot1Dane(this Kontrahent k, FakturaKsef invoice)

        {

            k.NIP = invoice.Podmiot1.DaneIdentyfikacyjne.NIP;

            k.Nazwa = invoice.Podmiot1.DaneIdentyfikacyjne.Nazwa;

        }





        /// <summary>
        /// Only one account is returned: each entry overwrites the previous one, so the last entry
        /// in the list wins. An empty list gives an object whose NumerPelny and Swift are left
        /// unset.
        /// </summary>
        public static RachunekBankowy GetRacunekBankowe(System.Collections.Generic.List<TRachunekBankowy> rachunki)

        {

            RachunekBankowy rachunekBankowy = new RachunekBankowy();

            foreach (TRachunekBankowy r in rachunki)

            {

                rachunekBankowy.NumerPelny = r.NrRB;

                rachunekBankowy.Swift = r.SWIFT;

            }



            return rachunekBankowy;

        }





    }



}
