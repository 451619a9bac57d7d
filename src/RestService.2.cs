/*
 * Wraps each operation of a remote HTTP service as a static call. A request object is serialized
 * to JSON with Newtonsoft.Json and sent to a URL made of a base from Constants plus an action
 * name. The reply is then deserialized into the matching response type. Fifteen operations put the
 * percent-encoded JSON into one query parameter and go through GetResponse; the agreement, dealer
 * payment and settlement payment calls post the JSON as a body through PostResponse instead. Both
 * helpers turn a non-200 reply, unreadable JSON or a transport error into null, and most wrappers
 * also map their own exceptions to null, so callers must test the result for null rather than
 * catch.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestClasses;


namespace BelroRo
{
    /// <summary>
    /// Every method is static and the class declares no field, so calls share no state; each HTTP
    /// helper creates its own HttpClient for the single request it sends.
    /// </summary>
    public static class RestService
    {
        /// <summary>
        /// Sends the quote as a GET: the serialized request becomes the percent-encoded value of
        /// layByCalcRequest, and the decoded reply is returned, or null when any step fails.
        /// </summary>
        public static async Task<CalucateLayByRepaymentResponse> RequestQuote(CalucateLayByRepaymentRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildQuoteRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "calucateLayByRepayment?layByCalcRequest=" + JSon;
                // GetResponse already returns null for a non-200 status or a body it cannot parse,
                // so a null here does not tell the caller which of those happened.
                CalucateLayByRepaymentResponse responseMessage = await GetResponse<CalucateLayByRepaymentResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                // Catches anything thrown while the URL is built, such as a serialization error
                // from the request object, and reports it as null like every other failure.
                return (null);
            }
        }

        /// <summary>
        /// Serializes with JsonConvert's default settings, so null properties are written out and
        /// names follow the type unless its attributes say otherwise; every Build method below does
        /// the same for its own request type.
        /// </summary>
        public static String BuildQuoteRequest(CalucateLayByRepaymentRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Unlike the quote, the agreement is sent as a POST body through PostResponse, so the JSON
        /// is not placed in the URL.
        /// </summary>
        public static async Task<CreateLayByAgreementResponse> RequestAgreement(CreateLayByAgreementRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = BuildAgreementRequest(request);

                // The query ends with an empty layByCreateRequest value, and the request travels
                // only in the body. The base is joined with no separator, so
                // Constants.AgreementURL must already end where an action name can follow.
                string webUrl = Constants.AgreementURL + "CreateLayByAgreement?layByCreateRequest=";
                // The JSON is passed unescaped because PostResponse puts it in the body, where
                // percent-encoding is not needed.
                CreateLayByAgreementResponse responseMessage = await PostResponse<CreateLayByAgreementResponse>(webUrl, JSon);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildAgreementRequest(CreateLayByAgreementRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Issues a GET and deserializes a 200 reply into T. The class constraint lets it return
        /// null, which it does for any other status, for a body Json.NET cannot convert to T, and
        /// for any exception from the client, such as a timeout or a network failure.
        /// </summary>
        public static async Task<T> GetResponse<T>(String weburl) where T : class
        {
            try
            {
                HttpClient client = new HttpClient();
                // A 15-minute timeout replaces HttpClient's default of 100 seconds, so a slow
                // reply can run that long before GetAsync throws and the outer catch yields null.
                client.Timeout = TimeSpan.FromMinutes(15);
                // Accepts any media type; the body is still parsed as JSON below, whatever content
                // type the server declares.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("*/*"));
                // Asks the server to keep the connection open after this reply.
                client.DefaultRequestHeaders.Connection.Add("keep-alive");

                // Get Response
                var response = await client.GetAsync(weburl);


                // Only exactly 200 counts as success: a 201, a 204 or any error status skips
                // reading the body and falls through to the final return null.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Reads the whole body as one string with .Result, which waits synchronously
                    // for the read to finish inside this async method.
                    var jsonResult = response.Content.ReadAsStringAsync().Result;

                    try
                    {
                        // Json.NET ignores properties it cannot match by default, so JSON of a
                        // different shape can produce a T with default fields rather than null or
                        // an exception.
                        T contentResp = JsonConvert.DeserializeObject<T>(jsonResult);
                        return contentResp;
                    }
                    catch
                    {
                        // A malformed body is reported the same way as a failed request, as null.
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                return (null);
            }

            // Reached only when the status was not 200.
            return null;
        }

        /// <summary>
        /// Has the same contract as GetResponse but sends the Json as a POST body. It adds no
        /// Accept or Connection header and sets no timeout, so HttpClient's default limit of 100
        /// seconds applies.
        /// </summary>
        public static async Task<T> PostResponse<T>(String weburl, String Json) where T : class
        {
            try
            {
                HttpClient client = new HttpClient();
                // Wraps the text as UTF-8 with the content type application/json; charset=utf-8,
                // which is what the server receives as the body.
                var content = new StringContent(Json, Encoding.UTF8, "application/json");

                // Get Response
                var response = await client.PostAsync(weburl, content);

                // As in GetResponse, any status other than 200 leads to the final return null
                // without reading the body.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var jsonResult = response.Content.ReadAsStringAsync().Result;

                    try
                    {
                        T contentResp = JsonConvert.DeserializeObject<T>(jsonResult);
                        return contentResp;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                return (null);
            }

            return null;
        }

        /// <summary>
        /// Puts a DealerPayment inside the envelope the transactions endpoint takes: the API key, a
        /// ByUser of "NA" and the payment itself under LBRequest.
        /// </summary>
        public static DealerPaymentRequest CreateDealerPaymentRequest(DealerPayment Dp)
        {
            DealerPaymentRequest Dpr = new DealerPaymentRequest();
            // The key is fetched every time an envelope is built, so the next request picks up
            // whatever GetApiKey returns at that moment.
            Dpr.ApiKey = clsDataMethods.GetApiKey();
            Dpr.ByUser = "NA";
            Dpr.LBRequest = Dp;
            return Dpr;
        }

        /// <summary>
        /// Posts the envelope from CreateDealerPaymentRequest to PostDealerPayment on the
        /// transactions base URL.
        /// </summary>
        public static async Task<DealerPaymentResponse> RequestDealerPayment(DealerPaymentRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = BuildPaymentRequest(request);

                // The trailing ? leaves the query empty; the payment is carried in the body built
                // above.
                string webUrl = Constants.TransactionsURL + "PostDealerPayment?";
                DealerPaymentResponse responseMessage = await PostResponse<DealerPaymentResponse>(webUrl,JSon);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildPaymentRequest(DealerPaymentRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Builds the envelope for the IsDealerPaymentInDB check from the three identifiers, using
        /// the same API key source and ByUser value as CreateDealerPaymentRequest.
        /// </summary>
        public static DealerPaymentInDBRequest CreatePaymentInDBRequest(int DealerID, int LayByID, int RecordID)
        {
            DealerPaymentInDBRequest retRequest = new DealerPaymentInDBRequest();
            retRequest.ApiKey = clsDataMethods.GetApiKey();
            retRequest.ByUser = "NA";
            DealerPaymentInDB RequestContent = new DealerPaymentInDB();
            RequestContent.DealerID = DealerID;
            RequestContent.LayByID = LayByID;
            RequestContent.RecordID = RecordID;
            retRequest.LBRequest = RequestContent;
            return retRequest;
        }

        /// <summary>
        /// Checks by GET whether a dealer payment record is already stored, passing the encoded
        /// envelope in isDealerPaymentInDBRequest. A null result means the call failed and gives no
        /// answer either way.
        /// </summary>
        public static async Task<DealerPaymentInDBResponse> RequestIsPaymentInDB(DealerPaymentInDBRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildIsPaymentInDBRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.TransactionsURL +"IsDealerPaymentInDB?isDealerPaymentInDBRequest=" + JSon;
                DealerPaymentInDBResponse responseMessage = await GetResponse<DealerPaymentInDBResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildIsPaymentInDBRequest(DealerPaymentInDBRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Asks for a settlement by GET on the agreement base, with the request in
        /// requestSettlementRequest.
        /// </summary>
        public static async Task<GetLayBySettlementResponse> RequestSettlement(GetLayBySettlementRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildSettlementRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestSettlement?requestSettlementRequest=" + JSon;
                GetLayBySettlementResponse responseMessage = await GetResponse<GetLayBySettlementResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildSettlementRequest(GetLayBySettlementRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Posts a settlement payment as a JSON body. Like RequestAgreement, it goes through
        /// PostResponse and so is bounded by the shorter default timeout, not 15 minutes.
        /// </summary>
        public static async Task<LayBySettlementPaymentResponse> PostSettlementPayment(LayBySettlementPaymentRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = BuildSettlementPaymentRequest(request);

                // The action name is followed by a bare ?, so the URL carries no query values.
                string webUrl = Constants.AgreementURL + "PostLayBySettlementPaymentAsync?";
                LayBySettlementPaymentResponse responseMessage = await PostResponse<LayBySettlementPaymentResponse>(webUrl, JSon);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildSettlementPaymentRequest(LayBySettlementPaymentRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Follows the same GET pattern as RequestSettlement, with the request in
        /// layByReleaseRequest.
        /// </summary>
        public static async Task<GetLayByReleaseResponse> RequestRelease(GetLayByReleaseRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildReleaseRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestRelease?layByReleaseRequest=" + JSon;
                GetLayByReleaseResponse responseMessage = await GetResponse<GetLayByReleaseResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildReleaseRequest(GetLayByReleaseRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Follows the same GET pattern, with the request in layByStatementRequest.
        /// </summary>
        public static async Task<GetLayByStatementResponse> RequestStatement(GetLayByStatementRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildStatementRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestStatement?layByStatementRequest=" + JSon;
                GetLayByStatementResponse responseMessage = await GetResponse<GetLayByStatementResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildStatementRequest(GetLayByStatementRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Follows the same GET pattern, with the request in layByCancelRequest; the reply type
        /// records the result of the cancel call.
        /// </summary>
        public static async Task<GetLayByCancelResponse> RequestCancel(GetLayByCancelRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildCancelRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestCancel?layByCancelRequest=" + JSon;
                GetLayByCancelResponse responseMessage = await GetResponse<GetLayByCancelResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildCancelRequest(GetLayByCancelRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Sends the cancellation update as a GET query rather than a body, so the whole serialized
        /// request must fit within the URL length the server accepts.
        /// </summary>
        public static async Task<UpdateLayByCancelledResponse> UpdateCancelled(UpdateLayByCancelledRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildUpdateCancelledRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "UpdateCancelled?updateCancellationRequest=" + JSon;
                UpdateLayByCancelledResponse responseMessage = await GetResponse<UpdateLayByCancelledResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildUpdateCancelledRequest(UpdateLayByCancelledRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Requests the debtors report by GET; the 15-minute timeout in GetResponse is the only
        /// bound on how long this call can wait.
        /// </summary>
        public static async Task<GetDebtorsReportResponse> RequestDeptorsReport(GetDebtorsReportRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildDebtorsReportRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestDebtorsReport?debtorsReportRequest=" + JSon;
                GetDebtorsReportResponse responseMessage = await GetResponse<GetDebtorsReportResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildDebtorsReportRequest(GetDebtorsReportRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }
        /// <summary>
        /// The action called is RequestBranchPaymentAnalysis with the branchPaymentAnalysisRequest
        /// parameter, and its reply is read as GetBranchPaymentBalanceResponse.
        /// </summary>
        public static async Task<GetBranchPaymentBalanceResponse> RequestBranchPaymentBalance(GetBranchPaymentBalanceRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildBranchPaymentBalanceRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestBranchPaymentAnalysis?branchPaymentAnalysisRequest=" + JSon;
                GetBranchPaymentBalanceResponse responseMessage = await GetResponse<GetBranchPaymentBalanceResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildBranchPaymentBalanceRequest(GetBranchPaymentBalanceRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// The action called is RequestBranchCreditorAnalysis with the
        /// branchCreditorAnalysisRequest parameter, and its reply is read as
        /// GetBranchCreditorBalanceResponse.
        /// </summary>
        public static async Task<GetBranchCreditorBalanceResponse> RequestBranchCreditorBalance(GetBranchCreditorBalanceRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildBranchCreditorBalanceRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestBranchCreditorAnalysis?branchCreditorAnalysisRequest=" + JSon;
                GetBranchCreditorBalanceResponse responseMessage = await GetResponse<GetBranchCreditorBalanceResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildBranchCreditorBalanceRequest(GetBranchCreditorBalanceRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Calls RequestPaymentAnalysis with the paymentAnalysisRequest parameter and reads the
        /// reply as GetPaymentAnalysisResponse.
        /// </summary>
        public static async Task<GetPaymentAnalysisResponse> RequestNonPayerPaymentAnalysis(GetPaymentAnalysisRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = Uri.EscapeDataString(BuildNonPayerPaymentAnalysisRequest(request));

                // Add JSon to weburl
                string webUrl = Constants.AgreementURL + "RequestPaymentAnalysis?paymentAnalysisRequest=" + JSon;
                GetPaymentAnalysisResponse responseMessage = await GetResponse<GetPaymentAnalysisResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildNonPayerPaymentAnalysisRequest(GetPaymentAnalysisRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }


        /// <summary>
        /// Fetches the branch user list from Constants.BranchURL rather than the agreement base,
        /// building the same URL shape with string interpolation.
        /// </summary>
        public static async Task<GetBranchSalesPersonsResponse> RequestBranchSalesPersons(GetBranchSalesPersonsRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = BuildBranchSalesPersonRequest(request);
                // Escaping turns characters such as {, " and : into %7B, %22 and %3A, so {"a":1}
                // becomes %7B%22a%22%3A1%7D and cannot break the query string.
                String encodedJson = Uri.EscapeDataString(JSon);

                // Add JSon to weburl
                string webUrl = $"{Constants.BranchURL}RequestBranchUserList?getBranchUserInfoRequest={encodedJson}";
                GetBranchSalesPersonsResponse responseMessage = await GetResponse<GetBranchSalesPersonsResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildBranchSalesPersonRequest(GetBranchSalesPersonsRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }
        // Sends lead handover request
        public static async Task<LeadHandoverRequestResponse> SubmitLeadHandover(LeadHandoverRequest request)
        {
            // The client created here is disposed at the end of the block; the request itself goes
            // through GetResponse, which creates a client of its own.
            using (var client = new HttpClient())
            {
                // This method has no try block, so an exception from serialization or escaping
                // reaches the caller instead of becoming null; failures inside GetResponse still
                // come back as null.
                string json = BuildLeadHandoverRequest(request);
                string encodedJson = Uri.EscapeDataString(json);
                // Uses the Constants.AITaskURL base, which it shares with GetTaskStatus and
                // UpdateTaskStatus.
                string webUrl = $"{Constants.AITaskURL}SubmitLeadHandover?leadHandoverRequest={encodedJson}";

                LeadHandoverRequestResponse response = await GetResponse<LeadHandoverRequestResponse>(webUrl);

                return response;
            }
        }

        public static String BuildLeadHandoverRequest(LeadHandoverRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        /// <summary>
        /// Queries a task's status by GET with the request in taskStatusRequest; null covers every
        /// failure, from serialization to a non-200 reply.
        /// </summary>
        public static async Task<GetTaskStatusResponse> GetTaskStatus(GetTaskStatusRequest request)
        {
            try
            {
                // Serialize the Request into Json
                String JSon = BuildTaskStatusRequest(request);
                String encodedJson = Uri.EscapeDataString(JSon);

                // Add JSon to weburl
                string webUrl = $"{Constants.AITaskURL}GetTaskStatus?taskStatusRequest={encodedJson}";
                GetTaskStatusResponse responseMessage = await GetResponse<GetTaskStatusResponse>(webUrl);

                // Exit
                return (responseMessage);

            }
            catch (Exception)
            {
                return (null);
            }
        }

        public static String BuildTaskStatusRequest(GetTaskStatusRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }

        // Sends update task status request to server
        public static async Task<UpdateTaskStatusResponse> UpdateTaskStatus(UpdateTaskStatusRequest request)
        {
            // Follows the same pattern as GetTaskStatus, with the request in
            // updateTaskStatusRequest.
            try
            {
                // Serialize the Request into Json
                String JSon = BuildUpdateTaskStatusRequest(request);
                String encodedJson = Uri.EscapeDataString(JSon);

                // Add JSon to weburl
                string webUrl = $"{Constants.AITaskURL}UpdateTaskStatus?updateTaskStatusRequest={encodedJson}";
                UpdateTaskStatusResponse responseMessage = await GetResponse<UpdateTaskStatusResponse>(webUrl);

                // Exit
                return (responseMessage);
            }
            catch (Exception)
            {
                return (null);
            }
        }
        /// <summary>
        /// Serializes the status update in the same way as the other Build methods;
        /// UpdateTaskStatus escapes the result before placing it in the query.
        /// </summary>
        public static String BuildUpdateTaskStatusRequest(UpdateTaskStatusRequest request)
        {
            String returnJSon = String.Empty;

            returnJSon = JsonConvert.SerializeObject(request);

            return (returnJSon);
        }
    }
}
