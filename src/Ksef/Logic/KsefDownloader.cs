/*
 * Downloads one invoice by its KSeF reference number through the session held by a shared
 * KSeFMain, keeps the returned XML text and parses it with ToolsKsef.GetFaktura using schema
 * version V2.
 */
using Ksef.Logic.FakturaItems;
using System;

namespace Ksef.Logic
{
    public class KsefDownloader
    {
        private readonly KSeFMain kSeFMain;

        public string FakturaKsefXml { get; private set; } = string.Empty;

        public KsefDownloader(KSeFMain kSeFMain)
        {
            this.kSeFMain = kSeFMain;
        }

        public Faktura PobierzFakture(string ksefReferenceNumber)
        {
            var response = kSeFMain.Api.GetInvoice(ksefReferenceNumber);
            if (!response.IsSuccess)
            {
                throw new Exception(KsefHelper.ExtToString(response.Error));
            }

            // Stored before parsing, so the raw XML stays available even if GetFaktura throws.
            FakturaKsefXml = response.Result;

            return ToolsKsef.GetFaktura(response.Result, ksefReferenceNumber, SchemaVersion.V2);
        }
    }
}
