// Replacement of the remote lay-by finance service that RestService calls: serves every route it
// builds, keeps its state in memory seeded from a JSON file (--seed), and computes each answer from
// that state and the request. Start: dotnet run -- --seed seed.json --urls http://127.0.0.1:5080
using LayByService;
using Newtonsoft.Json;
using static BelroRo.RestClasses;

var builder = WebApplication.CreateBuilder(args);
var seedFile = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
var state = JsonConvert.DeserializeObject<State>(File.ReadAllText(seedFile));
var app = builder.Build();

// GET calls carry the request JSON in one query parameter, sent as written: decode it without
// turning '+' into a space, as a date's offset holds one.
T Query<T>(HttpContext c, string name)
{
    foreach (var part in c.Request.QueryString.Value.TrimStart('?').Split('&'))
    {
        if (part.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase))
        {
            return JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(part.Substring(name.Length + 1)));
        }
    }
    throw new BadHttpRequestException("Missing query parameter " + name);
}

async Task<T> Body<T>(HttpContext c)
{
    using var reader = new StreamReader(c.Request.Body);
    return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync());
}

IResult Json(object o) => Results.Text(JsonConvert.SerializeObject(o), "application/json");

void Get<TReq>(string route, string param, Func<TReq, object> handle) =>
    app.MapGet(route, (HttpContext c) => { var r = Query<TReq>(c, param); lock (state) { return Json(handle(r)); } });

void Post<TReq>(string route, Func<TReq, object> handle) =>
    app.MapPost(route, async (HttpContext c) => { var r = await Body<TReq>(c); lock (state) { return Json(handle(r)); } });

Get<CalucateLayByRepaymentRequest>("/api/agreement/calucateLayByRepayment", "layByCalcRequest", state.Quote<CalucateLayByRepaymentResponse>);
Get<CalucateLayByRepaymentExRequest>("/api/agreement/calucateLayByRepaymentExt", "layByCalcExRequest", state.Quote<CalucateLayByRepaymentExResponse>);
Post<CreateLayByAgreementRequest>("/api/agreement/CreateLayByAgreement", state.CreateAgreement);
Get<GetLayBySettlementRequest>("/api/agreement/RequestSettlement", "requestSettlementRequest", state.Settlement);
Post<LayBySettlementPaymentRequest>("/api/agreement/PostLayBySettlementPaymentAsync", state.SettlementPayment);
Get<GetLayByReleaseRequest>("/api/agreement/RequestRelease", "layByReleaseRequest", state.Release);
Get<GetLayByStatementRequest>("/api/agreement/RequestStatement", "layByStatementRequest", state.Statement);
Get<GetLayByCancelRequest>("/api/agreement/RequestCancel", "layByCancelRequest", state.Cancel);
Get<UpdateLayByCancelledRequest>("/api/agreement/UpdateCancelled", "updateCancellationRequest", state.UpdateCancelled);
Get<GetDebtorsReportRequest>("/api/agreement/RequestDebtorsReport", "debtorsReportRequest", state.DebtorsReport);
Get<GetBranchPaymentBalanceRequest>("/api/agreement/RequestBranchPaymentAnalysis", "branchPaymentAnalysisRequest", state.BranchBalances);
Get<GetBranchCreditorBalanceRequest>("/api/agreement/RequestBranchCreditorAnalysis", "branchCreditorAnalysisRequest", state.CreditorBalances);
Get<GetPaymentAnalysisRequest>("/api/agreement/RequestPaymentAnalysis", "paymentAnalysisRequest", state.PaymentAnalysis);
Post<DealerPaymentRequest>("/api/transactions/PostDealerPayment", state.DealerPayment);
Get<DealerPaymentInDBRequest>("/api/transactions/IsDealerPaymentInDB", "isDealerPaymentInDBRequest", state.IsPaymentInDB);
Get<GetBranchSalesPersonsRequest>("/api/branch/RequestBranchUserList", "getBranchUserInfoRequest", state.SalesPersons);
Get<LeadHandoverRequest>("/api/aitask/SubmitLeadHandover", "leadHandoverRequest", state.LeadHandover);
Get<GetTaskStatusRequest>("/api/aitask/GetTaskStatus", "taskStatusRequest", state.TaskStatus);
Get<UpdateTaskStatusRequest>("/api/aitask/UpdateTaskStatus", "updateTaskStatusRequest", state.UpdateTask);
app.MapPost("/api/auth/login", async (HttpContext c) =>
{
    var body = await Body<Dictionary<string, string>>(c);
    string token;
    lock (state) { token = state.Login(body != null && body.TryGetValue("apiKey", out var key) ? key : null); }
    return token == null ? Results.Unauthorized() : Json(new { token });
});

app.Run();
