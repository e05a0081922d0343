/*
 * Holds one party's identity, contact and address data as strings that all default to empty, plus
 * the AdresPolski flag, which defaults to false.
 */
namespace Ksef.Logic.FakturaItems
{
    /// <summary>
    /// Seller or buyer of an invoice. FA(1) fills the address fields, FA(2) the country and the
    /// two address lines.
    /// </summary>
    public class Kontrahent
    {
        public string Nazwa { get; set; } = string.Empty;

        public string NIP { get; set; } = string.Empty;

        public string PESEL { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public string Telefon { get; set; } = string.Empty;

        public string Ulica { get; set; } = string.Empty;

        public string NrDomu { get; set; } = string.Empty;

        public string NrLokalu { get; set; } = string.Empty;

        public string KodPocztowy { get; set; } = string.Empty;

        public string Miejscowosc { get; set; } = string.Empty;

        public string Poczta { get; set; } = string.Empty;

        public string Gmina { get; set; } = string.Empty;

        public string Powiat { get; set; } = string.Empty;

        public string KodKraju { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to false; nothing in this class ties it to KodKraju, so the two can disagree if
        /// set separately.
        /// </summary>
        public bool AdresPolski { get; set; }

        /// <summary>
        /// Linia1 and Linia2 are independent of the Ulica to Poczta fields; none is derived from
        /// the others.
        /// </summary>
        public string Linia1 { get; set; } = string.Empty;

        public string Linia2 { get; set; } = string.Empty;
    }
}
