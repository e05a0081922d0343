/*
 * Lists the VAT rates a row can carry, each with a Description label for display.
 */
using System.ComponentModel;

namespace KSeF.Logic.FakturaItems
{
    public enum StawkaVat
    {
        /// <summary>
        /// Percentage rates use their percent as the numeric value; ZW, NP and Brak sit at 100, 200
        /// and 1000, clear of any percent.
        /// </summary>
        [Description("0,00 %")]
        Vat0 = 0,
        [Description("3,00 %")]
        Vat3 = 3,
        [Description("5,00 %")]
        Vat5 = 5,
        [Description("7,00 %")]
        Vat7 = 7,
        [Description("8,00 %")]
        Vat8 = 8,
        [Description("23,00 %")]
        Vat23 = 23,
        [Description("ZW")]
        ZW = 100,
        [Description("NP")]
        NP = 200,
        [Description("---")]
        Brak = 1000,
    }
}
