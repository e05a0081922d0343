/*
 * Builds and sends the REST calls to the KSeF service over one RestClient whose base address is
 * fixed when the object is created. OnlineSession and InitToken open a session without a token
 * header, while the query, status, fetch and single-invoice calls send the SessionToken property,
 * which callers set after InitToken succeeds. JSON replies pass through ReturnResult, which turns
 * 200, 201 and 202 into a decoded Result, 400 into a decoded Error and any other status into an
 * exception. The asynchronous query runs as Init, then Status, then Fetch, each addressed by
 * reference numbers in the path.
 */
using Ksef.Logic.ApiItems;
using KSeF.Logic;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.IO;
using System.Net;

namespace Ksef.Logic
{
    public class KsefApi
    {
        private readonly RestClient client;

        public KsefApi(KsefUrlType ksefUrlType)
        {
            // An unmatched enum value leaves ApiUrl at its empty default, which OnlineSession
            // later rejects.
            switch (ksefUrlType)
            {
                case KsefUrlType.Produkcja:
                    ApiUrl = "https://ksef.mf.gov.pl/api";
                    break;
                case KsefUrlType.Demo:
                    ApiUrl = "https://ksef-demo.mf.gov.pl/api";
                    break;
                case KsefUrlType.Test:
                    ApiUrl = "https://ksef-test.mf.gov.pl/api";
                    break;
            }

            // A set KSEF_API_URL variable replaces the chosen address; only an unset variable
            // keeps it, since an empty value is not null.
            ApiUrl = Environment.GetEnvironmentVariable("KSEF_API_URL") ?? ApiUrl;

            // The client keeps this address, so assigning ApiUrl afterwards does not change where
            // requests go.
            client = new RestClient(ApiUrl);
        }

        /// <summary>
        /// Sent as a header by the calls made after session start; null until a caller assigns it.
        /// </summary>
        public string SessionToken { get; set; }

        public string ApiUrl { get; set; } = string.Empty;

        public ApiResponseResult<AuthorisationChallengeResponse> OnlineSession(string nip)
        {
            if (string.IsNullOrEmpty(ApiUrl))
            {
                throw new ArgumentException("Brak parametru ApiUrl");
            }

            var uri = "/online/Session/AuthorisationChallenge";
            // Identifies the session context by tax number with type onip; KSeFMain reads the
            // challenge and timestamp from the reply to build the InitToken body.
            var criteria = new ContextIdentifierRoot()
            {
                ContextIdentifier = new ContextIdentifier()
                {
                    Identifier = nip,
                    Type = "onip"
                }
            };

            var request = new RestRequest(uri, Method.Post);
            request.AddJsonBody(criteria);
            var response = client.Execute(request);

            return ReturnResult<AuthorisationChallengeResponse>(response);
        }

        public ApiResponseResult<InitTokenResponse> InitToken(Stream stream)
        {
            var request = new RestRequest("/online/Session/InitToken", Method.Post);
            request.AddHeader("Content-Type", "application/octet-stream");
            // The stream is copied from its current position, so a stream that was just written
            // must be rewound first or the body is empty.
            request.AddParameter("application/octet-stream", ReadFully(stream), ParameterType.RequestBody);
            var response = client.Execute(request);

            return ReturnResult<InitTokenResponse>(response);
        }

        /// <summary>
        /// Pobieranie listy faktur.
        /// </summary>
        /// <param name="pageSize">Liczba faktur na stronie wyników. (max 100)</param>
        /// <param name="pageOffset">Numer strony wyników (zaczynając od 0).</param>
        /// <param name="start">Od kiedy chcemy pobrać faktury.</param>
        /// <param name="end">Do kiedy chcemy pobrać faktury.</param>
        /// <param name="typ">subject1 pobiera faktury sprzedaży, a subject2 faktury zakupu.</param>
        public ApiResponseResult<InvoiceQueryResponse> QueryInvoices(int pageSize, int pageOffset, DateTime start, DateTime end, string typ)
        {
            // Paging goes in the query string and the filter in the JSON body; KSeFMain asks for
            // 100 per page and raises PageOffset while pages come back full.
            var request = new RestRequest($"/online/Query/Invoice/Sync?PageSize={pageSize}&PageOffset={pageOffset}", Method.Post);

            request.AddHeader("SessionToken", SessionToken);
            request.AddHeader("ksef-number-variant", "v36");

            var criteria = new InvoiceQueryRequestRoot()
            {
                QueryCriteria = new InvoiceQueryRequest()
                {
                    InvoicingDateFrom = start,
                    InvoicingDateTo = end,
                    SubjectType = typ
                }
            };
            request.AddJsonBody(criteria);

            var response = client.Execute(request);

            return ReturnResult<InvoiceQueryResponse>(response);
        }

        /// <summary>
        /// Init dla faktur
        /// </summary>
        /// <param name="typ">subject1 pobiera faktury sprzedaży, a subject2 faktury zakupu.</param>
        public ApiResponseResult<InvoiceQueryInitResponse> QueryInvoicesInit(DateTime start, DateTime end, string typ)
        {
            // No paging parameters here: only the date range and subject type go in the body.
            var uri = "/online/Query/Invoice/Async/Init";
            var request = new RestRequest(uri, Method.Post);

            request.AddHeader("SessionToken", SessionToken);

            var criteria = new InvoiceQueryInitRequestRoot()
            {
                QueryCriteria = new InvoiceQueryInitRequest()
                {
                    InvoicingDateFrom = start,
                    InvoicingDateTo = end,
                    SubjectType = typ
                }
            };
            request.AddJsonBody(criteria);

            var response = client.Execute(request);

            return ReturnResult<InvoiceQueryInitResponse>(response);
        }

        /// <summary>
        /// Status pobierania faktur
        /// </summary>
        public ApiResponseResult<QueryInvoicesStatusResponse> QueryInvoicesStatus(string refNr)
        {
            // Reads the state of a query started by QueryInvoicesInit, identified by refNr in the
            // path.
            var uri = "/online/Query/Invoice/Async/Status/" + refNr;
            var request = new RestRequest(uri, Method.Get);

            request.AddHeader("SessionToken", SessionToken);

            var response = client.Execute(request);

            return ReturnResult<QueryInvoicesStatusResponse>(response);
        }

        /// <summary>
        /// Pobierz faktury
        /// </summary>
        public byte[] QueryInvoicesFetch(string refNr, string partRefNr)
        {
            var uri = "/online/Query/Invoice/Async/Fetch/" + refNr + "/" + partRefNr;

            var request = new RestRequest(uri, Method.Get);

            request.AddHeader("SessionToken", SessionToken);

            // Returns the raw body bytes; the reply does not pass through ReturnResult, so no
            // Error object is produced here.
            return client.DownloadData(request);
        }

        /// <summary>
        /// Pobranie faktury w formacie XML
        /// </summary>
        /// <param name="refNumber">Numer referencyjny KSeF faktury do pobrania</param>
        public ApiResponseResult<string> GetInvoice(string refNumber)
        {
            var request = new RestRequest("/online/Invoice/Get/" + refNumber, Method.Get);

            request.AddHeader("SessionToken", SessionToken);
            request.AddHeader("accept", "application/octet-stream");

            var response = client.Execute(request);

            // Only 200 counts as success, and the XML body is returned as text rather than decoded
            // as JSON.
            return ReturnResultGet(response, HttpStatusCode.OK);
        }

        /// <summary>
        /// A 401 reply, for example, throws with the status in the message, while a 400 reply
        /// returns IsSuccess false with Error decoded from the body and Result left null.
        /// </summary>
        private static ApiResponseResult<T> ReturnResult<T>(RestResponse response) where T : class
        {
            var result = new ApiResponseResult<T>();
            switch (response.StatusCode)
            {
                case HttpStatusCode.OK:
                case HttpStatusCode.Accepted:
                case HttpStatusCode.Created:
                    result.Result = JsonConvert.DeserializeObject<T>(response.Content);
                    result.IsSuccess = true;
                    break;

                case HttpStatusCode.BadRequest:
                    result.Error = GetErrorResponse(response);
                    result.IsSuccess = false;
                    break;

                default:
                    throw new Exception($"Błędna odpowiedź serwera {response.StatusCode}");
            }

            return result;
        }

        /// <summary>
        /// Same split as ReturnResult, but success is only the one status passed in and the body is
        /// kept as plain text.
        /// </summary>
        private static ApiResponseResult<string> ReturnResultGet(RestResponse response, HttpStatusCode checkCode)
        {
            var result = new ApiResponseResult<string>();
            if (response.StatusCode == checkCode)
            {
                result.Result = response.Content.ToString();
                result.IsSuccess = true;
            }
            else if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                result.Error = GetErrorResponse(response);
                result.IsSuccess = false;
            }
            else
            {
                throw new Exception($"Błędna odpowiedź serwera {response.StatusCode}");
            }

            return result;
        }

        /// <summary>
        /// Reads from the current position to the end of input and returns those bytes in a new
        /// array.
        /// </summary>
        public static byte[] ReadFully(Stream input)
        {
            var stream = new MemoryStream();
            input.CopyTo(stream);
            return stream.ToArray();
        }

        /// <summary>
        /// Expects a 400 body in the ResponseException JSON shape; callers pass the result to
        /// KsefHelper.ExtToString for the exception message.
        /// </summary>
        private static ResponseException GetErrorResponse(RestResponse response)
        {
            return JsonConvert.DeserializeObject<ResponseException>(response.Content);
        }
    }
}
