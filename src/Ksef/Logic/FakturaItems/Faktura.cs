/*
 * Holds one invoice as plain data: header, dates, parties, payment, flags and two item lists.
 * Every string defaults to empty, and each nested Kontrahent, RachunekBankowy and list is created
 * up front, so a new Faktura holds none of these as null. DateTime fields default to
 * DateTime.MinValue and bools to false. KsefXml has no initializer and stays null until set.
 */
using KSeF.Logic;
using KSeF.Logic.FakturaItems;
using System;
using System.Collections.Generic;

namespace Ksef.Logic.FakturaItems
{
    /// <summary>
    /// The program's invoice, filled by the FA(1) and FA(2) converters.
    /// </summary>
    public class Faktura
    {
        public string NumerFaktury { get; set; } = string.Empty;

        public DateTime DataWystawienia { get; set; }

        public string MiejsceWystawienia { get; set; } = string.Empty;

        public DateTime DataSprzedazy { get; set; }

        public DateTime DataDostawy { get; set; }

        public string NrReferencyjnyKsef { get; set; } = string.Empty;

        public string KsefRefId { get; set; } = string.Empty;

        /// <summary>
        /// The invoice XML as ToolsKsef.ToByteArray stores it.
        /// </summary>
        public byte[] KsefXml { get; set; }

        /// <summary>
        /// Seller and buyer start as empty Kontrahent objects, so their Nazwa reads as an empty
        /// string, never null, until filled.
        /// </summary>
        public Kontrahent Sprzedawca { get; set; } = new Kontrahent();

        public Kontrahent Nabywca { get; set; } = new Kontrahent();

        public RodzajFaktury RodzajFaktury { get; set; }

        public bool Kotekta { get; set; }

        public string NrFakturyKorygowanej { get; set; } = string.Empty;

        public bool Zaplacono { get; set; }

        public DateTime DataZaplaty { get; set; }

        public FormaPlatnosci FormaPlatnosci { get; set; }

        public DateTime TerminPlatnosci { get; set; }

        public RachunekBankowy RachunekBankowy { get; set; } = new RachunekBankowy();

        public RachunekBankowy RachunekBankowyNabywcy { get; set; } = new RachunekBankowy();

        public bool FP { get; set; }

        public bool TP { get; set; }

        public bool MetodaKasowa { get; set; }

        public string Waluta { get; set; } = string.Empty;

        public bool WNT { get; set; }

        public bool EksportTowarow { get; set; }

        public bool OdwrotneObciazenie { get; set; }

        public bool Marza { get; set; }

        public bool LiczOdBrutto { get; set; }

        public List<PozycjaFvat> Pozycje { get; set; } = new List<PozycjaFvat>();

        /// <summary>
        /// Kept separate from Pozycje; the example program totals gross from this list's Brutto
        /// values, not from Pozycje.
        /// </summary>
        public List<PozycjaFvat> PozycjeWgVAT { get; set; } = new List<PozycjaFvat>();
    }
}
