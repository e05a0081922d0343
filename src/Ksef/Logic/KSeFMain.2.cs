/*
 * Opens an authorised session and downloads invoice headers for one NIP. The constructor builds
 * the KsefApi for the chosen URL type; Init asks for a challenge, encrypts the token with the
 * returned timestamp, sends the init request and stores the session token on Api. PobierzFaktury
 * checks the date range, resets Invoices and gathers pages through GetOneResponse. Every failed
 * response is raised as an Exception carrying the error text.
 */
using Ksef.Logic;
using Ksef.Logic.ApiItems;
using System;
using System.Collections.Generic;
using System.Threading;

namespace KSeF.Logic
{
    public class KSeFMain
    {
        public KsefApi Api { get; private set; }
        public List<InvoiceHeaderList> Invoices { get; private set; }
        private readonly string token = string.Empty;
        private readonly string nip = string.Empty;
        private readonly KsefUrlType ksefUrlType;

        public KSeFMain(string token, string nip, KsefUrlType ksefUrlType)
        {
            this.token = token;
            this.nip = nip;
            this.ksefUrlType = ksefUrlType;
            Api = new KsefApi(ksefUrlType);
        }

        public void Init()
        {
            // The challenge and timestamp returned here feed both the encrypted token and the init
            // request below, so these calls must run in this order.
            var response = Api.OnlineSession(nip);

            if (!response.IsSuccess)
                throw new Exception(KsefHelper.ExtToString(response.Error));

            var encryptedToken = KsefHelper.CreateEncryptedToken(token, response.Result.Timestamp, ksefUrlType);

            var stream = KsefHelper.CreateInitSessionTokenRequest(response.Result.Challenge, nip, encryptedToken);

            var tokenResponse = Api.InitToken(stream);

            if (!tokenResponse.IsSuccess)
                throw new Exception(KsefHelper.ExtToString(tokenResponse.Error));

            // The token is stored on the Api instance that KsefDownloader also reaches through the
            // Api property.
            Api.SessionToken = tokenResponse.Result.SessionToken.Token;

            Thread.Sleep(1000);
        }

        public void PobierzFaktury(DateTime dataOd, DateTime dataDo, TypFakturyKsef tf)
        {
            if (dataDo < dataOd)
                throw new Exception("Data końcowa musi być większa od daty początkowej");

            if (dataOd > DateTime.Now)
                throw new Exception("Data początkowa musi być mniejsza od bieżącej daty");

            // The range must span at least six hours: 08:00 to 13:00 fails because 14:00 is after
            // 13:00, while 08:00 to 14:00 passes.
            if(dataOd.AddHours(6) > dataDo)
                throw new Exception("Różnica między datami musi być większa niż 6 godzin");

            // A new list per call, so results of an earlier call are dropped, not merged.
            Invoices = new List<InvoiceHeaderList>();

            Thread.Sleep(100);
            GetOneResponse(dataOd, dataDo, tf);
        }

        void GetOneResponse(DateTime dataOd, DateTime dataDo, TypFakturyKsef tf, int pageOffset = 0)
        {
            string typ;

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
                throw new Exception(KsefHelper.ExtToString(result.Error));

            Invoices.AddRange(result.Result.InvoiceHeaderList);
            // Paging continues while a page comes back full: 250 headers take offsets 0, 1, 2
            // returning 100, 100, 50, and exactly 200 ends with one more request.
            if (result.Result.InvoiceHeaderList.Count == 100)
                GetOneResponse(dataOd, dataDo, tf, pageOffset + 1);
        }
    }
}
