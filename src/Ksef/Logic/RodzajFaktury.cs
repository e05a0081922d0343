/*
 * Invoice kinds, each with a Polish Description label for display.
 */
using System.ComponentModel;

namespace KSeF.Logic
{
    public enum RodzajFaktury
    {
        [Description("Faktura VAT")]
        VAT=0,
        /// <summary>
        /// FakturaConverter assigns every member except Korekta; a KOR invoice is marked through
        /// the Kotekta flag instead.
        /// </summary>
        [Description("Korekta faktury VAT")]
        Korekta=10,
        [Description("Faktura zaliczkowa")]
        Zaliczkowa=20,
        [Description("Rozliczenie faktury zaliczkowej")]
        Rozliczeniowa=30,
        [Description("Faktura uproszczona")]
        Uproszczona=40,
        [Description("Korekta faktury zaliczkowej")]
        KorektaZaliczkowej=50,
        [Description("Korekta faktury rozliczeniowej")]
        KorektaRozliczeniowej=60
    }
}
