using KSeF.Logic.FakturaItems;
using Ksef.Logic;
using Ksef.Logic.FakturaItems;
using System;

namespace KSeF.Logic
{
    public class KsefDownloader
    {
        public string FakturaKsefXml { get; private set; } = string.Empty;
        private readonly KSeFMain kSeFMain;

        public KsefDownloader(KSeFMain kSeFMain)
        {
            this.kSeFMain = kSeFMain;
        }

        public Faktura PobierzFakture(string ksefReferenceNumber)
        {
            var r = kSeFMain.Api.GetInvoice(ksefReferenceNumber);
            if (!r.IsSuccess)
                throw new Exception(KsefHelper.ExtToString(r.Error));
            else
            {
                // Stored before conversion, so the raw XML stays available even when GetFaktura
                // throws while converting it.
                FakturaKsefXml = r.Result;
                return FakturaConverter.GetFaktura(r.Result);
            }
        }
    }
}
