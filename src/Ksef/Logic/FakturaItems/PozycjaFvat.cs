/*
 * Holds one invoice row or one VAT-rate total: name, unit, quantity, unit prices, net, VAT, gross,
 * rate and an optional GTU code. Gross is either stored or derived, depending on AutoCalcBrutto.
 */
using System.Diagnostics;

namespace KSeF.Logic.FakturaItems
{
    public class PozycjaFvat
    {
        public string Nazwa { get; set; } = string.Empty;
        



        /// <summary>
        /// DebuggerBrowsable Never hides these backing fields from debugger views, so only the
        /// properties show.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal netto = 0;
        public decimal Netto
        {
            get { return netto; }
            set { netto = value; }
        }

        /// <summary>
        /// Brak is the default until a rate is set, which keeps an unset rate distinct from Vat0.
        /// </summary>
        public StawkaVat StawkaVat { get; set; } = StawkaVat.Brak;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal vat = 0;
        public decimal Vat
        {
            get { return vat; }
            set { vat = value; }
        }


        private decimal brutto = 0;
        /// <summary>
        /// When true, Brutto ignores the stored value and returns Netto plus Vat on every read.
        /// </summary>
        public bool AutoCalcBrutto { get; set; } = false;
        public decimal Brutto
        {
            get
            {
                // With the flag on, Netto 100 and Vat 8 read as 108 even if 0 was assigned; the
                // setter still stores the value for when the flag is off.
                return AutoCalcBrutto ? Netto + Vat : brutto;
            }
            set { brutto = value; }

        }
        /// <summary>
        /// Nullable, so a row without a GTU code stays null.
        /// </summary>
        public GTU_Kod? GTU { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal kwotaNettoJednostkowa = 0;
        public decimal KwotaNettoJednostkowa
        {
            get { return kwotaNettoJednostkowa; }
            set { kwotaNettoJednostkowa = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal kwotaBruttoJednostkowa = 0;
        public decimal KwotaBruttoJednostkowa
        {
            get { return kwotaBruttoJednostkowa; }
            set { kwotaBruttoJednostkowa = value; }
        }

        public string JednostkaMiary { get; set; } = string.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal ilosc = 0;
        public decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }
    }
}
