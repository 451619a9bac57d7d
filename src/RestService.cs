/*
 * Wraps each call the lay-by client makes to the remote service as a static async method. Most
 * operations turn a request object into JSON with a matching Build helper. They then send it in
 * one of two ways: as a single query-string value through GetResponse, which issues a GET, or as a
 * JSON body through PostResponse, which issues a POST. GetResponse shows an error dialog for HTTP
 * failures, parse failures and exceptions and returns null, while PostResponse and the outer
 * wrappers return null without a dialog, so callers must treat null as failure. Nothing is shared
 * between calls: each builds its own HttpClient, and login hands its token back to the caller to
 * keep.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using static BelroRo.RestClasses;

namespace BelroRo
{
    /// <summary>
    /// The class holds no fields, so a call's only inputs are its argument and the URL constants it
    /// appends routes to.
    /// </summary>
    public static class RestService
    {
        /// <summary>
        /// Unlike the other calls here, this one has no catch, so network errors, non-success
        /// statuses and parse errors reach the caller as exceptions instead of null.
        /// </summary>
        public static async Task<string> LoginAndGetTokenAsync(string apiKey)
        {
            using (var client = new HttpClient())
            {
                // The anonymous object serializes with its member name as written, giving a body
                // of the form {"apiKey":"..."}.
                var body = new {  apiKey = apiKey };
                var content = new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                var resp = await client.PostAsync(Constants.AuthsURL, content);
                // Throws HttpRequestException for any status outside 200-299, so a rejected key
                // never reaches the parsing below.
                resp.EnsureSuccessStatusCode();
                var json = await resp.Content.ReadAsStringAsync();
                // If the body is the JSON literal null, login is null and the next line throws
                // NullReferenceException; if the body lacks a "token" field, the token returned is
                // null.
                var login = JsonConvert.DeserializeObject<LoginResponse>(json);
                return login.Token;
            }
        }

        /// <summary>
        /// Maps only the "token" field of the login reply; Newtonsoft ignores any other fields by
        /// default.
        /// </summary>
        public class LoginResponse
        {
            [JsonProperty("token")]
            public string Token { get; set; }
        }

        /// <summary>
        /// Requests a quote, based on the given repayment plan.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <example>
        /// RequestQuote(new CalucateLayByRepaymentRequest()
        /// {
        ///     ApiKey = "123",
        ///     LayByRepaymentPlan = new LayByRepaymentPlan()
        ///     {
        ///         Amount = 1000,
        ///         Days = 30,
        ///         Deposit = 0,
        ///         DecimalPlaces = 2,
        ///         EffectiveInterestRate = 9.0M
        ///     }
        /// });
        /// </example>
        public static async Task<CalucateLayByRepaymentResponse> RequestQuote(CalucateLayByRepaymentRequest request)
        {
            // The catch here mostly covers serialization errors in BuildQuoteRequest, since
            // GetResponse catches its own HTTP and parse failures; those come back as null with no
            // dialog, while HTTP failures show GetResponse's dialog first.
            try
            {
                string requestquote = Uri.EscapeDataString(BuildQuoteRequest(request));
                // The whole request JSON, percent-encoded, travels as the value of the layByCalcRequest
                // query parameter of a GET; the path segment is sent exactly as written, so changing its
                // spelling changes the route requested.
                return await GetResponse<CalucateLayByRepaymentResponse>(Constants.AgreementURL + "calucateLayByRepayment?layByCalcRequest=" + requestquote);                
            }
            catch (Exception)
            {
                // Callers cannot tell a failed build from a failed request, because both end as
                // null.
                return null;
            }
        }

        /// <summary>
        /// Requests an extended quote, based on the given repayment plan.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<CalucateLayByRepaymentExResponse> RequestExtQuote(CalucateLayByRepaymentExRequest request)
        {
            try
            {
                // Same flow as RequestQuote, but with the extended request type, a different route
                // and the query parameter name layByCalcExRequest.
                string requestquote = Uri.EscapeDataString(BuildQuoteExtRequest(request));
                return await GetResponse<CalucateLayByRepaymentExResponse>(Constants.AgreementURL + "calucateLayByRepaymentExt?layByCalcExRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Builds the quote request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildQuoteRequest(CalucateLayByRepaymentRequest request)
        {
            // Uses Newtonsoft defaults, so properties that are null are written as null and names
            // follow the class unless attributes on it say otherwise.
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>
        /// Builds the ext quote request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildQuoteExtRequest(CalucateLayByRepaymentExRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>
        /// Requests an agreement, given the repayment plan and customer details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <example>
        /// CreateLayByAgreementResponse response = await RequestAgreement(new CreateLayByAgreementRequest()
        /// {
        ///     ApiKey = "123",
        ///     ByUser = creditprovider.ducode,
        ///     LayByRepaymentPlan = repaymentPlan,
        ///     LayByCustomer = customer
        /// });
        /// </example>
        public static async Task<CreateLayByAgreementResponse> RequestAgreement(CreateLayByAgreementRequest request)
        {
            // Sends the agreement as a POST body rather than a query string, and handles the
            // response itself instead of going through PostResponse, so it can report a
            // non-success status back in the response object.
            try
            {
                string requestagreement = BuildAgreementRequest(request);
                string weburl = Constants.AgreementURL + "CreateLayByAgreement";

                // This client keeps HttpClient's default timeout of 100 seconds, unlike the 90
                // seconds set in GetResponse.
                using (var client = new HttpClient())
                {
                    var content = new StringContent(requestagreement, System.Text.Encoding.UTF8, "application/json");
                    var resp = await client.PostAsync(weburl, content);

                    // Any 2xx status counts as success here, whereas PostResponse accepts only
                    // 200.
                    if (resp.IsSuccessStatusCode)
                    {
                        var body = await resp.Content.ReadAsStringAsync();
                        // A body of the JSON literal null yields a null result, the same as the
                        // exception path.
                        return JsonConvert.DeserializeObject<CreateLayByAgreementResponse>(body);
                    }

                    // Builds a failure object instead of returning null, so the caller can show
                    // the reason; for a 404 the Message starts with "Error: NotFound - " followed
                    // by the server's reason phrase.
                    return new CreateLayByAgreementResponse
                    {
                        CallStatusFlag = CallStatusFlag.Failure,
                        Message = $"Error: {resp.StatusCode} - {resp.ReasonPhrase}"
                    };
                }
            }
            catch (Exception)
            {
                // Network errors, timeouts and serialization errors end here, so callers see three
                // outcomes: a parsed response, a Failure-flagged response, or null.
                return null;
            }
        }

        /// <summary>
        /// Builds the agreement request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildAgreementRequest(CreateLayByAgreementRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }


        /// <summary>
        /// The class constraint lets every failure path return null. Each error dialog is modal and
        /// shown from the awaiting context, so the returned task completes only after the user
        /// dismisses it.
        /// </summary>
        public static async Task<T> GetResponse<T>(string weburl) where T : class
        {
            using (var client = new HttpClient())
            {
                // A request running longer than 90 seconds is cancelled; the TaskCanceledException
                // lands in the outer catch and shows the "Unexpected error" dialog.
                client.Timeout = TimeSpan.FromSeconds(90);
                // Asks the server for JSON; the reply is parsed as JSON whatever content type the
                // server actually sends back.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                try
                {
                    var response = await client.GetAsync(weburl);
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonString = await response.Content.ReadAsStringAsync();
                        try
                        {
                            // A body of the JSON literal null deserializes to null without raising
                            // an error, so null can also mean an empty answer from the server.
                            return JsonConvert.DeserializeObject<T>(jsonString);
                        }
                        catch (JsonException jex)
                        {
                            // Shows the raw body beside the parser's message so the mismatch
                            // between reply and type T can be seen; a large body makes a large
                            // dialog.
                            XtraMessageBox.Show($"Failed to parse response: {jex.Message}\n\nRaw:\n{jsonString}",
                                "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return null;
                        }
                    }
                    else
                    {
                        // Reads the error body so the server's own explanation appears under the
                        // status name, for example "Request failed: BadRequest" followed by the
                        // text.
                        var err = await response.Content.ReadAsStringAsync();
                        XtraMessageBox.Show($"Request failed: {response.StatusCode}\n{err}",
                            "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // Catches anything else thrown in the try, including connection failures and
                    // timeouts; exceptions not derived from JsonException also land here.
                    XtraMessageBox.Show($"Unexpected error: {ex.Message}",
                        "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
        }


        /// <summary>Posts the response.</summary>
        /// <typeparam name="T">LayBy Calc Response.</typeparam>
        /// <param name="weburl">The weburl.</param>
        /// <param name="Json">The json object string.</param>
        /// <returns></returns>
        public static async Task<T> PostResponse<T>(string weburl, string Json) where T : class
        {
            // Every failure, including a non-200 status, returns null without a dialog, so callers
            // get no reason for it.
            try
            {
                // A new client per call, with HttpClient's default 100 second timeout.
                HttpClient client = new HttpClient();
                StringContent content = new StringContent(Json, System.Text.Encoding.UTF8, "application/json");
                // PostAsync by default buffers the whole response content before completing, so
                // the body is already in memory when it is read below.
                HttpResponseMessage response = await client.PostAsync(weburl, content);

                // Only exactly 200 is accepted; a 201 or 204 skips parsing and falls through to
                // the final return null.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string jsonString = response.Content.ReadAsStringAsync().Result;
                    try
                    {
                        return JsonConvert.DeserializeObject<T>(jsonString);
                    }
                    catch
                    {
                        // Any parse failure is swallowed and becomes null.
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            // Reached only when the status was not 200.
            return null;
        }

        /// <summary>
        /// Creates the dealer payment request.
        /// </summary>
        /// <param name="Dp">The dp.</param>
        /// <returns></returns>
        public static DealerPaymentRequest CreateDealerPaymentRequest(DealerPayment Dp)
        {
            // ByUser is always the fixed "NA" here, and the key comes from
            // clsDataMethods.GetApiKey() at build time, so each request carries whatever key that
            // returns at that moment.
            return new DealerPaymentRequest
            {
                ApiKey = clsDataMethods.GetApiKey(),
                ByUser = "NA",
                LBRequest = Dp
            };
        }

        /// <summary>Requests the dealer payment.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<DealerPaymentResponse> RequestDealerPayment(DealerPaymentRequest request)
        {
            try
            {
                // Sent as a POST body through PostResponse, so a failure gives null with no
                // dialog, unlike the GET-based calls.
                string requestquote = BuildPaymentRequest(request);
                // The trailing ? adds an empty query string; the payment itself travels only in
                // the body.
                return await PostResponse<DealerPaymentResponse>(Constants.TransactionsURL + "PostDealerPayment?", requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the payment request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildPaymentRequest(DealerPaymentRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Creates the is payment in database request.</summary>
        /// <param name="DealerID">The dealer identifier.</param>
        /// <param name="LayByID">The lay by identifier.</param>
        /// <param name="RecordID">The record identifier.</param>
        /// <returns></returns>
        public static DealerPaymentInDBRequest CreatePaymentInDBRequest(int DealerID, int LayByID, int RecordID)
        {
            // The three ids are copied without any check, so zero or negative values go to the
            // server as they are.
            return new DealerPaymentInDBRequest
            {
                ApiKey = clsDataMethods.GetApiKey(),
                ByUser = "NA",
                LBRequest = new DealerPaymentInDB
                {
                    DealerID = DealerID,
                    LayByID = LayByID,
                    RecordID = RecordID
                }
            };
        }

        /// <summary>Requests the is payment in database.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<DealerPaymentInDBResponse> RequestIsPaymentInDB(DealerPaymentInDBRequest request)
        {
            try
            {
                // A read-only check sent as a GET, with the serialized wrapper in the
                // isDealerPaymentInDBRequest query parameter.
                string requestquote = Uri.EscapeDataString(BuildIsPaymentInDBRequest(request));
                return await GetResponse<DealerPaymentInDBResponse>(Constants.TransactionsURL + "IsDealerPaymentInDB?isDealerPaymentInDBRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the is payment in database request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildIsPaymentInDBRequest(DealerPaymentInDBRequest request)
        {
            // Serializes the whole wrapper, including ApiKey and ByUser, so those values appear in
            // the query string of the request URL.
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Requests the settlement.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetLayBySettlementResponse> RequestSettlement(GetLayBySettlementRequest request)
        {
            try
            {
                // Fetches settlement figures with a GET; HTTP failures show GetResponse's dialog
                // before null is returned.
                string requestquote = Uri.EscapeDataString(BuildSettlementRequest(request));
                return await GetResponse<GetLayBySettlementResponse>(Constants.AgreementURL + "RequestSettlement?requestSettlementRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the settlement request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildSettlementRequest(GetLayBySettlementRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Posts the settlement payment response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<LayBySettlementPaymentResponse> PostSettlementPayment(LayBySettlementPaymentRequest request)
        {
            try
            {
                // Posts the payment body through PostResponse; only a 200 reply gives a result,
                // anything else returns null silently.
                string requestquote = BuildSettlementPaymentRequest(request);
                return await PostResponse<LayBySettlementPaymentResponse>(Constants.AgreementURL + "PostLayBySettlementPaymentAsync?", requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the settlement payment request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildSettlementPaymentRequest(LayBySettlementPaymentRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the release response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetLayByReleaseResponse> RequestRelease(GetLayByReleaseRequest request)
        {
            try
            {
                // Release details come back through GetResponse, with the request JSON in the
                // layByReleaseRequest parameter.
                string requestquote = Uri.EscapeDataString(BuildReleaseRequest(request));
                return await GetResponse<GetLayByReleaseResponse>(Constants.AgreementURL + "RequestRelease?layByReleaseRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the release request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildReleaseRequest(GetLayByReleaseRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the Statement response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetLayByStatementResponse> RequestStatement(GetLayByStatementRequest request)
        {
            try
            {
                // Statement request JSON goes in the layByStatementRequest parameter of a GET.
                string requestquote = Uri.EscapeDataString(BuildStatementRequest(request));
                return await GetResponse<GetLayByStatementResponse>(Constants.AgreementURL + "RequestStatement?layByStatementRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the Statement request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildStatementRequest(GetLayByStatementRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the cancel response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetLayByCancelResponse> RequestCancel(GetLayByCancelRequest request)
        {
            try
            {
                // Cancel request JSON goes in the layByCancelRequest parameter of a GET.
                string requestquote = Uri.EscapeDataString(BuildCancelRequest(request));
                return await GetResponse<GetLayByCancelResponse>(Constants.AgreementURL + "RequestCancel?layByCancelRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the cancel request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildCancelRequest(GetLayByCancelRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the update response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<UpdateLayByCancelledResponse> UpdateCancelled(UpdateLayByCancelledRequest request)
        {
            try
            {
                // Although it changes data on the server, this call goes through GetResponse as a
                // GET like the read requests, so its failures also show a dialog.
                string requestquote = Uri.EscapeDataString(BuildUpdateCancelledRequest(request));
                return await GetResponse<UpdateLayByCancelledResponse>(Constants.AgreementURL + "UpdateCancelled?updateCancellationRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the update cancelled request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildUpdateCancelledRequest(UpdateLayByCancelledRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the debtors response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetDebtorsReportResponse> RequestDeptorsReport(GetDebtorsReportRequest request)
        {
            try
            {
                // The route requested is RequestDebtorsReport with the debtorsReportRequest
                // parameter, whatever the wrapper's own name.
                string requestquote = Uri.EscapeDataString(BuildDebtorsReportRequest(request));
                return await GetResponse<GetDebtorsReportResponse>(Constants.AgreementURL + "RequestDebtorsReport?debtorsReportRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the debtors request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildDebtorsReportRequest(GetDebtorsReportRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the branch payment balance response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetBranchPaymentBalanceResponse> RequestBranchPaymentBalance(GetBranchPaymentBalanceRequest request)
        {
            try
            {
                // Maps the balance request to the RequestBranchPaymentAnalysis route; the response
                // type is the branch payment balance type.
                string requestquote = Uri.EscapeDataString(BuildBranchPaymentBalanceRequest(request));
                return await GetResponse<GetBranchPaymentBalanceResponse>(Constants.AgreementURL + "RequestBranchPaymentAnalysis?branchPaymentAnalysisRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the branch balance request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildBranchPaymentBalanceRequest(GetBranchPaymentBalanceRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the branch creditor balance response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetBranchCreditorBalanceResponse> RequestBranchCreditorBalance(GetBranchCreditorBalanceRequest request)
        {
            try
            {
                // Maps the creditor request to the RequestBranchCreditorAnalysis route with the
                // branchCreditorAnalysisRequest parameter.
                string requestquote = Uri.EscapeDataString(BuildBranchCreditorBalanceRequest(request));
                return await GetResponse<GetBranchCreditorBalanceResponse>(Constants.AgreementURL + "RequestBranchCreditorAnalysis?branchCreditorAnalysisRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the branch creditor request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildBranchCreditorBalanceRequest(GetBranchCreditorBalanceRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the non payer payment analysis response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetPaymentAnalysisResponse> RequestNonPayerPaymentAnalysis(GetPaymentAnalysisRequest request)
        {
            try
            {
                // Maps the non-payer request to the general RequestPaymentAnalysis route with the
                // paymentAnalysisRequest parameter.
                string requestquote = Uri.EscapeDataString(BuildNonPayerPaymentAnalysisRequest(request));
                return await GetResponse<GetPaymentAnalysisResponse>(Constants.AgreementURL + "RequestPaymentAnalysis?paymentAnalysisRequest=" + requestquote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the non payer request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildNonPayerPaymentAnalysisRequest(GetPaymentAnalysisRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the branch sales person list response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetBranchSalesPersonsResponse> RequestBranchSalesPersons(GetBranchSalesPersonsRequest request)
        {
            try
            {
                // Uri.EscapeDataString percent-encodes the JSON so braces, quotes and colons
                // survive in the query string; {"a":1} becomes %7B%22a%22%3A1%7D.
                string requestquote = Uri.EscapeDataString(BuildBranchSalesPersonRequest(request));
                // The branch routes have their own base URL in Constants.
                return await GetResponse<GetBranchSalesPersonsResponse>(
                    $"{Constants.BranchURL}RequestBranchUserList?getBranchUserInfoRequest={requestquote}");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the sales person request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildBranchSalesPersonRequest(GetBranchSalesPersonsRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Submits the lead handover.</summary>
        /// <param name="request">The request.</param>
        public static async Task<LeadHandoverRequestResponse> SubmitLeadHandover(LeadHandoverRequest request)
        {
            // Serialization errors here are not caught in this method and reach the caller as
            // exceptions; HTTP and parse failures are caught inside GetResponse and come back
            // as null.
            var json = BuildLeadHandoverRequest(request);
            // Percent-encodes the JSON before it is placed in the leadHandoverRequest
            // parameter.
            string requestquote = Uri.EscapeDataString(json);
            // The request goes through GetResponse, which creates its own HttpClient with the
            // 90 second timeout.
            return await GetResponse<LeadHandoverRequestResponse>($"{Constants.AITaskURL}SubmitLeadHandover?leadHandoverRequest={requestquote}");
        }

        /// <summary>Builds the lead handover request.</summary>
        /// <param name="request">The request.</param>
        public static string BuildLeadHandoverRequest(LeadHandoverRequest request)
        {
            // Plain Newtonsoft serialization with default settings; the result is escaped by the
            // caller, not here.
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the task status response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<GetTaskStatusResponse> GetTaskStatus(GetTaskStatusRequest request)
        {
            try
            {
                // Escapes the JSON before building the GetTaskStatus URL; failures show
                // GetResponse's dialog and give null.
                string requestquote = Uri.EscapeDataString(BuildTaskStatusRequest(request));
                return await GetResponse<GetTaskStatusResponse>(
                    $"{Constants.AITaskURL}GetTaskStatus?taskStatusRequest={requestquote}");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the task status request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildTaskStatusRequest(GetTaskStatusRequest request)
        {
            // Returns unescaped JSON; GetTaskStatus escapes it before use.
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>Gets the update status response.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static async Task<UpdateTaskStatusResponse> UpdateTaskStatus(UpdateTaskStatusRequest request)
        {
            try
            {
                // Like GetTaskStatus, but the change is sent as a GET with the JSON in the
                // updateTaskStatusRequest parameter.
                string requestquote = Uri.EscapeDataString(BuildUpdateTaskStatusRequest(request));
                return await GetResponse<UpdateTaskStatusResponse>(
                    $"{Constants.AITaskURL}UpdateTaskStatus?updateTaskStatusRequest={requestquote}");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Builds the update task status request.</summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static string BuildUpdateTaskStatusRequest(UpdateTaskStatusRequest request)
        {
            // Returns unescaped JSON; UpdateTaskStatus percent-encodes it before building the URL.
            return JsonConvert.SerializeObject(request);
        }
    }
}
