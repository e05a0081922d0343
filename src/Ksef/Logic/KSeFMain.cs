/*
 * Drives a KSeF session and the paged download of invoice headers through one KsefApi.
 * CreateApiToken trades an authorisation challenge for a session token, Init stores that token on
 * Api, and CreateAndInitSession chains both, which the queries need first. PobierzFaktury checks
 * the date range, resets Invoices and fills it page by page with sales or purchase headers.
 */
using Ksef.Logic.ApiItems;
using KSeF.Logic;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Ksef.Logic
{
    public class KSeFMain
    {
        private readonly KsefUrlType ksefUrlType;

        public KsefApi Api { get; private set; }

        public List<InvoiceHeaderList> Invoices { get; private set; }

        public KSeFMain(KsefUrlType ksefUrlType)
        {
            this.ksefUrlType = ksefUrlType;
            Api = new KsefApi(ksefUrlType);
        }

        /// <summary>
        /// Returns the session token without storing it; a 400 reply from either call is rethrown
        /// as an exception carrying the decoded error text.
        /// </summary>
        public string CreateApiToken(string token, string nip)
        {
            var response = Api.OnlineSession(nip);
            if (!response.IsSuccess)
            {
                throw new Exception(KsefHelper.ExtToString(response.Error));
            }

            // Uses the timestamp of this same challenge, so the challenge call and InitToken keep
            // this order.
            var encryptedToken = KsefHelper.CreateEncryptedToken(token, response.Result.Timestamp, ksefUrlType);

            var stream = KsefHelper.CreateInitSessionTokenRequest(response.Result.Challenge, nip, encryptedToken);

            var tokenResponse = Api.InitToken(stream);
            if (!tokenResponse.IsSuccess)
            {
                throw new Exception(KsefHelper.ExtToString(tokenResponse.Error));
            }

            return tokenResponse.Result.SessionToken.Token;
        }

        public void Init(string apiToken)
        {
            Api.SessionToken = apiToken;
        }

        public void CreateAndInitSession(string token, string nip)
        {
            Init(CreateApiToken(token, nip));
        }

        public void PobierzFaktury(DateTime dataOd, DateTime dataDo, TypFakturyKsef tf)
        {
            if (dataDo < dataOd)
            {
                throw new Exception("Data końcowa musi być większa od daty początkowej");
            }

            if (dataOd > DateTime.Now)
            {
                throw new Exception("Data początkowa musi być mniejsza od bieżącej daty");
            }

            // The span must be at least six hours: 08:00 to 14:00 passes, 08:00 to 13:59 throws.
            if (dataOd.AddHours(6) > dataDo)
            {
                throw new Exception("Różnica między datami musi być większa niż 6 godzin");
            }

            // Reset on each call, so earlier results are dropped; GetOneResponse appends here and
            // needs the list created.
            Invoices = new List<InvoiceHeaderList>();

            Thread.Sleep(100);

            GetOneResponse(dataOd, dataDo, tf);
        }

        private void GetOneResponse(DateTime dataOd, DateTime dataDo, TypFakturyKsef tf, int pageOffset = 0)
        {
            string typ;
            // Any value other than the two invoice types throws before a request is sent.
            switch (tf)
            {
                case TypFakturyKsef.Sprzedaz:
                    typ = TypFakturyApi.SPRZEDAZ;
                    break;

                case TypFakturyKsef.Zakup:
                    typ = TypFakturyApi.ZAKUP;
                    break;

                default:
                    throw new Exception($"Brak typu {tf}");
            }

            // Requests one page of at most 100 headers; a full page is followed by the next one.
            var result = Api.QueryInvoices(100, pageOffset, dataOd, dataDo, typ);

            if (!result.IsSuccess)
            {
                throw new Exception(KsefHelper.ExtToString(result.Error));
            }

            Invoices.AddRange(result.Result.InvoiceHeaderList);
            // With 250 headers, offsets 0 and 1 return 100 each, offset 2 returns 50 and the
            // recursion stops; with exactly 200, a third request returns an empty page before it
            // stops.
            if (result.Result.InvoiceHeaderList.Count == 100)
            {
                GetOneResponse(dataOd, dataDo, tf, pageOffset + 1);
            }
        }
    }
}
