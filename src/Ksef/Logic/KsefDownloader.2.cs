/*
 * Fetches one invoice by its KSeF reference number through the session held by a KSeFMain, keeps
 * the raw XML in FakturaKsefXml and returns it converted by FakturaConverter.
 */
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
            var response = kSeFMain.Api.GetInvoice(ksefReferenceNumber);
            if (!response.IsSuccess)
                throw new Exception(KsefHelper.ExtToString(response.Error));
            else
            {
                // The raw XML is replaced only on success; a failed call throws and leaves the
                // previous value.
                FakturaKsefXml = response.Result;
                return FakturaConverter.GetFaktura(response.Result);
            }
        }
    }
}
