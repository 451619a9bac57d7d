// The lay-by service replacement's state and rules: rates, dealers, agreements, payments, payouts,
// branch users and tasks, seeded from JSON; every answer is computed from them and the request.
using System.Text;
using static BelroRo.RestClasses;

namespace LayByService;

public class Rates
{
    public Dictionary<int, double> MarkUpPerc { get; set; } = new();
    public double XFee { get; set; }
    public double DiscountOnMUPerc { get; set; }
    public double BonusPerc { get; set; }
    public double CancellationFeePerc { get; set; }
}

public class Dealer
{
    public int DealerID { get; set; }
    public string ApiKey { get; set; }
    public string Branch { get; set; }
    public string BranchCode { get; set; }
}

public class Agreement
{
    public int LayById { get; set; }
    public int DealerID { get; set; }
    public string AgreementNumber { get; set; }
    public string CustomerNumber { get; set; }
    public string InvoiceNumber { get; set; }
    public DateTime InvoiceDate { get; set; }
    public double InvoiceAmount { get; set; }
    public double Deposit { get; set; }
    public int Terms { get; set; }
    public DateTime FirstInstalment { get; set; }
    public string PaymentMethod { get; set; }
    /// <summary>Active, Settled or Cancelled.</summary>
    public string Status { get; set; } = "Active";
    public string CancelReason { get; set; }
    public double SettlementDiscount { get; set; }
    public double SettlementBonus { get; set; }
}

public class Payment
{
    public int RecordID { get; set; }
    public int LayByID { get; set; }
    public DateTime PaymentDate { get; set; }
    public double PaymentAmount { get; set; }
    /// <summary>Payment (taken at the branch), Debit Order, Bank Deposit or Settlement.</summary>
    public string PaymentType { get; set; }
}

/// <summary>A payout to the branch, or a recon, against one lay-by.</summary>
public class Payout
{
    public int LayById { get; set; }
    public string JournalType { get; set; }
    public int RecordID { get; set; }
    public double Amount { get; set; }
    public DateTime JournalDate { get; set; }
    public string PaymentRef { get; set; }
    public int BankID { get; set; }
    public string Bank { get; set; }
    public DateTime BankDate { get; set; }
    public int BonusID { get; set; }
    public DateTime BonusDate { get; set; }
    public int ReconID { get; set; }
    public DateTime ReconDate { get; set; }
    public bool Paid => BankID > 0 || BonusID > 0 || ReconID > 0;
    public DateTime PaidDate => BankID > 0 ? BankDate : BonusID > 0 ? BonusDate : ReconDate;
}

public class BranchUser : BranchsalesPerson
{
    public string BranchCode { get; set; }
}

public class LeadTask
{
    public int HandOverID { get; set; }
    public LeadHandoverRequest Lead { get; set; }
    public string Status { get; set; }
    public string Notes { get; set; }
    public bool Completed { get; set; }
}

public class State
{
    public Rates Rates { get; set; } = new();
    public List<Dealer> Dealers { get; set; } = new();
    public List<Agreement> Agreements { get; set; } = new();
    public List<Payment> Payments { get; set; } = new();
    public List<Payout> Payouts { get; set; } = new();
    public List<BranchUser> BranchUsers { get; set; } = new();
    public List<LeadTask> Tasks { get; set; } = new();
    readonly Dictionary<string, string> tokens = new();

    static T Fail<T>(string message) where T : BaseResponse, new() => new T { CallStatusFlag = CallStatusFlag.Failure, Message = message };

    Dealer DealerOf(string apiKey) => Dealers.FirstOrDefault(d => d.ApiKey == apiKey);

    /// <summary>The dealer's agreement with this id, or null with the failure message to answer.</summary>
    Agreement AgreementOf(string apiKey, int layById, out string error)
    {
        var dealer = DealerOf(apiKey);
        var a = dealer == null ? null : Agreements.FirstOrDefault(x => x.LayById == layById && x.DealerID == dealer.DealerID);
        error = dealer == null ? "Unknown API key." : a == null ? $"Lay-by {layById} not found." : null;
        return a;
    }

    double Paid(Agreement a) => Payments.Where(p => p.LayByID == a.LayById).Sum(p => p.PaymentAmount);

    /// <summary>The quote's figures and schedule for an invoice, deposit and term, from the rates.</summary>
    public LayByDetail Detail(int terms, double invoice, double deposit, DateTime firstInstalment)
    {
        var d = new LayByDetail { Terms = terms, InvoiceAmount = invoice, Deposit = deposit, XFee = Rates.XFee, VarMUPerc = Rates.MarkUpPerc[terms] };
        d.PFInvoice = Math.Round(invoice - deposit + Rates.XFee, 2);
        d.VarMU = Math.Round(d.PFInvoice * d.VarMUPerc / 100, 2);
        d.TotalCost = Math.Round(d.PFInvoice + d.VarMU, 2);
        d.DiscountOnMUPerc = Rates.DiscountOnMUPerc;
        d.OptAddDiscountAllocated = Math.Round(d.VarMU * Rates.DiscountOnMUPerc / 100, 2);
        d.WMMoolaPayment = Math.Round(d.VarMU * Rates.BonusPerc / 100, 2);
        d.TotalRepayable = d.TotalCost;
        d.MonthlyInstalment = Math.Round(d.TotalRepayable / terms, 2);
        double balance = d.TotalRepayable;
        for (int m = 1; m <= terms; m++)
        {
            // The last instalment takes the rounding, so the instalments add up to the total.
            double payment = m < terms ? d.MonthlyInstalment : Math.Round(balance, 2);
            double discount = Math.Round(d.VarMU * (terms - m) / terms, 2);
            d.AList.Add(new AmmortRecord
            {
                DebitODate = firstInstalment.AddMonths(m - 1), Month = m, OutstandingCaptial = Math.Round(balance, 2), Payment = payment,
                Discount = discount, AddDiscount = Math.Round(discount * Rates.DiscountOnMUPerc / 100, 2),
                OutstandingBalance = Math.Round(balance - payment, 2), Status = "Due"
            });
            balance -= payment;
        }
        return d;
    }

    LayByDetail Detail(Agreement a) => Detail(a.Terms, a.InvoiceAmount, a.Deposit, a.FirstInstalment);

    string QuoteError(LayByCalcRequest r) =>
        r == null ? "No quote request." :
        !Rates.MarkUpPerc.ContainsKey(r.Terms) ? $"Terms of {r.Terms} months are not offered." :
        r.InvoiceAmount <= 0 ? "The invoice amount must be above zero." :
        r.Deposit < 0 || r.Deposit >= r.InvoiceAmount ? "The deposit must be at least zero and below the invoice amount." : null;

    public T Quote<T>(CalucateLayByRepaymentRequest r) where T : CalucateLayByRepaymentResponse, new()
    {
        if (DealerOf(r.ApiKey) == null) return Fail<T>("Unknown API key.");
        var error = QuoteError(r.LBRequest);
        if (error != null) return Fail<T>(error);
        return new T { LBDetail = Detail(r.LBRequest.Terms, r.LBRequest.InvoiceAmount, r.LBRequest.Deposit, DateTime.Today.AddMonths(1)) };
    }

    public CreateLayByAgreementResponse CreateAgreement(CreateLayByAgreementRequest r)
    {
        var dealer = DealerOf(r.ApiKey);
        if (dealer == null) return Fail<CreateLayByAgreementResponse>("Unknown API key.");
        var q = r.LBRequest;
        var error = q == null ? "No agreement request." : string.IsNullOrWhiteSpace(q.CustomerNumber) ? "A customer number is needed." :
            QuoteError(new LayByCalcRequest { Terms = q.Terms, InvoiceAmount = q.InvoiceAmount, Deposit = q.Deposit });
        if (error != null) return Fail<CreateLayByAgreementResponse>(error);
        var a = new Agreement
        {
            LayById = Agreements.Count == 0 ? 1 : Agreements.Max(x => x.LayById) + 1, DealerID = dealer.DealerID, CustomerNumber = q.CustomerNumber,
            InvoiceNumber = q.InvoiceNumber, InvoiceDate = q.InvoiceDate, InvoiceAmount = q.InvoiceAmount, Deposit = q.Deposit, Terms = q.Terms,
            FirstInstalment = q.FirstInstalment, PaymentMethod = "Debit Order"
        };
        a.AgreementNumber = "LBA" + a.LayById.ToString("00000");
        Agreements.Add(a);
        var d = Detail(a);
        return new CreateLayByAgreementResponse
        {
            LBAgreement = new LayByAgreement
            {
                LayById = a.LayById, LBAgreementNumber = a.AgreementNumber, Terms = d.Terms, InvoiceAmount = d.InvoiceAmount, Deposit = d.Deposit,
                TotalCost = d.TotalCost, DiscountOnMUPerc = d.DiscountOnMUPerc, OptAddDiscountAllocated = d.OptAddDiscountAllocated,
                WMMoolaPayment = d.WMMoolaPayment, TotalRepayable = d.TotalRepayable, MonthlyInstalment = d.MonthlyInstalment, AList = d.AList
            }
        };
    }

    public GetLayBySettlementResponse Settlement(GetLayBySettlementRequest r)
    {
        var a = AgreementOf(r.ApiKey, r.LayById, out var error);
        if (a == null) return Fail<GetLayBySettlementResponse>(error);
        if (a.Status != "Active") return Fail<GetLayBySettlementResponse>($"Lay-by {a.LayById} is {a.Status.ToLower()}.");
        var d = Detail(a);
        double outstanding = Math.Round(d.TotalRepayable - Paid(a), 2);
        int termsPaid = Math.Min(a.Terms, (int)Math.Floor(Paid(a) / d.MonthlyInstalment + 0.0001));
        // The mark-up of the months not yet run is discounted by the rate's share.
        double discount = Math.Round(d.VarMU * (a.Terms - termsPaid) / a.Terms * Rates.DiscountOnMUPerc / 100, 2);
        return new GetLayBySettlementResponse
        {
            layBySettlement = new LayBySettlement
            {
                SettmentTerm = Math.Min(termsPaid + 1, a.Terms), CapitalOutstanding = outstanding, Discount = discount, Moolah = d.WMMoolaPayment,
                TotalRepay = Math.Max(0, Math.Round(outstanding - discount, 2))
            }
        };
    }

    public LayBySettlementPaymentResponse SettlementPayment(LayBySettlementPaymentRequest r)
    {
        var p = r.LBSettlementPayment;
        var a = AgreementOf(r.ApiKey, p?.LayById ?? 0, out var error);
        if (a == null) return Fail<LayBySettlementPaymentResponse>(error);
        if (a.Status != "Active") return Fail<LayBySettlementPaymentResponse>($"Lay-by {a.LayById} is {a.Status.ToLower()}.");
        Payments.Add(new Payment { RecordID = p.RecordID, LayByID = a.LayById, PaymentDate = p.PaymentDate, PaymentAmount = p.SettlementAmount, PaymentType = "Settlement" });
        a.Status = "Settled";
        a.SettlementDiscount = p.DiscountAmount;
        a.SettlementBonus = p.BonusCreditToClient ? p.BonusAmount : 0;
        return new LayBySettlementPaymentResponse { Message = $"Lay-by {a.LayById} settled." };
    }

    public GetLayByReleaseResponse Release(GetLayByReleaseRequest r)
    {
        var a = AgreementOf(r.ApiKey, r.LayById, out var error);
        if (a == null) return Fail<GetLayByReleaseResponse>(error);
        if (a.Status == "Cancelled") return Fail<GetLayByReleaseResponse>($"Lay-by {a.LayById} is cancelled.");
        double outstanding = a.Status == "Settled" ? 0 : Math.Max(0, Math.Round(Detail(a).TotalRepayable - Paid(a), 2));
        return new GetLayByReleaseResponse { layByRelease = new LayByRelease { AllowRelease = outstanding == 0, AmountOutstanding = outstanding } };
    }

    public GetLayByStatementResponse Statement(GetLayByStatementRequest r)
    {
        var a = AgreementOf(r.ApiKey, r.LayById, out var error);
        if (a == null) return Fail<GetLayByStatementResponse>(error);
        var d = Detail(a);
        var text = new StringBuilder($"Statement of lay-by {a.AgreementNumber} ({a.LayById}), customer {a.CustomerNumber}\r\n");
        text.AppendLine($"Total repayable {d.TotalRepayable:0.00} over {a.Terms} months");
        double balance = d.TotalRepayable;
        foreach (var p in Payments.Where(p => p.LayByID == a.LayById).OrderBy(p => p.PaymentDate))
        {
            balance -= p.PaymentAmount;
            text.AppendLine($"{p.PaymentDate:yyyy-MM-dd} {p.PaymentType} {p.PaymentAmount:0.00} balance {balance:0.00}");
        }
        text.AppendLine($"Status {a.Status}, balance {Math.Round(balance, 2):0.00}");
        if (a.CancelReason != null) text.AppendLine($"Cancellation requested: {a.CancelReason}");
        return new GetLayByStatementResponse { statement = Encoding.UTF8.GetBytes(text.ToString()) };
    }

    public GetLayByCancelResponse Cancel(GetLayByCancelRequest r)
    {
        var a = AgreementOf(r.ApiKey, r.LayById, out var error);
        if (a == null) return Fail<GetLayByCancelResponse>(error);
        if (a.Status != "Active") return Fail<GetLayByCancelResponse>($"Lay-by {a.LayById} is {a.Status.ToLower()}.");
        a.CancelReason = r.Reason;
        double received = Math.Round(Paid(a), 2);
        double fee = Math.Round(a.InvoiceAmount * Rates.CancellationFeePerc / 100, 2);
        // Cancelling is allowed once the payments cover the cancellation fee.
        return new GetLayByCancelResponse
        {
            layByCancel = new LayByCancel { AllowCancel = received >= fee, TotalPaymentsReceived = received, CancellationFee = fee, TotalPaymentsRefund = Math.Max(0, Math.Round(received - fee, 2)) }
        };
    }

    public UpdateLayByCancelledResponse UpdateCancelled(UpdateLayByCancelledRequest r)
    {
        var a = AgreementOf(r.ApiKey, r.LayById, out var error);
        if (a == null) return Fail<UpdateLayByCancelledResponse>(error);
        if (a.Status != "Active") return Fail<UpdateLayByCancelledResponse>($"Lay-by {a.LayById} is {a.Status.ToLower()}.");
        a.Status = "Cancelled";
        return new UpdateLayByCancelledResponse { Message = $"Lay-by {a.LayById} cancelled." };
    }

    public DealerPaymentResponse DealerPayment(DealerPaymentRequest r)
    {
        var p = r.LBRequest;
        var a = AgreementOf(r.ApiKey, p?.LayByID ?? 0, out var error);
        if (a == null) return Fail<DealerPaymentResponse>(error);
        if (Payments.Any(x => x.LayByID == p.LayByID && x.RecordID == p.RecordID)) return Fail<DealerPaymentResponse>($"Payment {p.RecordID} of lay-by {p.LayByID} is already recorded.");
        Payments.Add(new Payment { RecordID = p.RecordID, LayByID = p.LayByID, PaymentDate = p.PaymentDate, PaymentAmount = p.PaymentAmount, PaymentType = p.PaymentType });
        return new DealerPaymentResponse { Message = "Payment recorded." };
    }

    public DealerPaymentInDBResponse IsPaymentInDB(DealerPaymentInDBRequest r)
    {
        var p = r.LBRequest;
        var a = AgreementOf(r.ApiKey, p?.LayByID ?? 0, out var error);
        if (a == null) return Fail<DealerPaymentInDBResponse>(error);
        return new DealerPaymentInDBResponse { PaymentIsInDB = Payments.Any(x => x.LayByID == p.LayByID && x.RecordID == p.RecordID) };
    }

    IEnumerable<Agreement> AgreementsOf(Dealer dealer, bool allBranches = false) => Agreements.Where(a => allBranches || a.DealerID == dealer.DealerID);

    double Sum(Agreement a, string type, DateTime from, DateTime to) =>
        Payments.Where(p => p.LayByID == a.LayById && p.PaymentType == type && p.PaymentDate >= from && p.PaymentDate < to).Sum(p => p.PaymentAmount);

    public GetDebtorsReportResponse DebtorsReport(GetDebtorsReportRequest r)
    {
        var dealer = DealerOf(r.ApiKey);
        if (dealer == null) return Fail<GetDebtorsReportResponse>("Unknown API key.");
        DateTime from = r.DateFrom.Date, to = r.DateTo.Date.AddDays(1);
        var rows = new List<DebtorReport>();
        foreach (var a in AgreementsOf(dealer, r.AllBranches).Where(a => a.InvoiceDate >= from && a.InvoiceDate < to && (!r.ActiveOnly || a.Status == "Active")))
        {
            var d = Detail(a);
            var paid = Payments.Where(p => p.LayByID == a.LayById).ToList();
            double total = paid.Sum(p => p.PaymentAmount);
            var last = paid.Count == 0 ? a.InvoiceDate : paid.Max(p => p.PaymentDate);
            double termsPaid = Math.Min(a.Terms, Math.Floor(total / d.MonthlyInstalment + 0.0001));
            int due = Math.Max(0, Math.Min(a.Terms, ((DateTime.Today.Year - a.FirstInstalment.Year) * 12) + DateTime.Today.Month - a.FirstInstalment.Month + 1));
            var payout = Payouts.FirstOrDefault(p => p.LayById == a.LayById && p.JournalType == "Lay-by Agreement");
            rows.Add(new DebtorReport
            {
                Branch = Dealers.First(x => x.DealerID == a.DealerID).Branch, LayById = a.LayById, AgreementNumber = a.AgreementNumber,
                CustomerNumber = a.CustomerNumber, TransactionDate = a.InvoiceDate, ContractStatus = a.Status,
                DealerAmount = Math.Round(a.InvoiceAmount - a.Deposit, 2), Value = d.TotalRepayable, Installment = d.MonthlyInstalment, Terms = a.Terms,
                PaymentMethod = a.PaymentMethod, FirstPaymentDate = a.FirstInstalment, BranchPaid = payout != null && payout.Paid,
                PeriodDO = Sum(a, "Debit Order", from, to), PeriodBS = Sum(a, "Bank Deposit", from, to), PeriodBranch = Sum(a, "Payment", from, to),
                TotalDO = Sum(a, "Debit Order", DateTime.MinValue, DateTime.MaxValue), TotalBS = Sum(a, "Bank Deposit", DateTime.MinValue, DateTime.MaxValue),
                TotalBranch = Sum(a, "Payment", DateTime.MinValue, DateTime.MaxValue), TermsPaid = termsPaid, TermsOuts = a.Terms - termsPaid,
                TotalPaid = Math.Round(total, 2), Balance = Math.Round(d.TotalRepayable - total, 2), LastPaymentDate = last,
                DaysSinceLastPayment = (DateTime.Today - last.Date).Days, DOStatus = a.Status != "Active" || termsPaid >= due ? "Up to date" : "In arrears",
                ActionRequired = a.Status == "Active" && termsPaid < due
            });
        }
        return new GetDebtorsReportResponse { debtorReports = rows };
    }

    public GetBranchPaymentBalanceResponse BranchBalances(GetBranchPaymentBalanceRequest r)
    {
        var dealer = DealerOf(r.ApiKey);
        if (dealer == null) return Fail<GetBranchPaymentBalanceResponse>("Unknown API key.");
        var rows = new List<AgreementsBranchBalances>();
        foreach (var a in AgreementsOf(dealer))
        {
            // The agreement's amount due to the branch, then every payout and recon against it.
            var lines = new List<(string Type, double Amount, bool Credit, DateTime Date, Payout Payout)>
            {
                ("Lay-by Agreement", Math.Round(a.InvoiceAmount - a.Deposit, 2), true, a.InvoiceDate, Payouts.FirstOrDefault(p => p.LayById == a.LayById && p.JournalType == "Lay-by Agreement"))
            };
            lines.AddRange(Payouts.Where(p => p.LayById == a.LayById && p.JournalType != "Lay-by Agreement").Select(p => (p.JournalType, p.Amount, p.JournalType == "Lay-by Bonus", p.JournalDate, p)));
            foreach (var l in lines)
            {
                rows.Add(new AgreementsBranchBalances
                {
                    JournalId = rows.Count + 1, Branch = dealer.Branch, LayById = a.LayById, Reference = a.AgreementNumber, ContractStatus = a.Status,
                    JournalDate = l.Date, Debit = l.Credit ? 0 : l.Amount, Credit = l.Credit ? l.Amount : 0, JournalType = l.Type,
                    Paid = l.Payout?.Paid ?? false, PaymentRef = l.Payout?.PaymentRef, BankID = l.Payout?.BankID ?? 0, Bank = l.Payout?.Bank,
                    BankDate = l.Payout?.BankDate ?? default, BonusID = l.Payout?.BonusID ?? 0, BonusDate = l.Payout?.BonusDate ?? default,
                    ReconID = l.Payout?.ReconID ?? 0, ReconDate = l.Payout?.ReconDate ?? default
                });
            }
        }
        return new GetBranchPaymentBalanceResponse { agreementsBranchBalances = rows };
    }

    public GetBranchCreditorBalanceResponse CreditorBalances(GetBranchCreditorBalanceRequest r)
    {
        var dealer = DealerOf(r.ApiKey);
        if (dealer == null) return Fail<GetBranchCreditorBalanceResponse>("Unknown API key.");
        var rows = new List<BranchCreditorBalances>();
        // Payments taken at the branch are owed to the service until a dealer payment payout maps them.
        foreach (var a in AgreementsOf(dealer))
        {
            foreach (var p in Payments.Where(p => p.LayByID == a.LayById && p.PaymentType == "Payment"))
            {
                var payout = Payouts.FirstOrDefault(x => x.LayById == a.LayById && x.JournalType == "LB Dealer Payment" && x.RecordID == p.RecordID);
                rows.Add(new BranchCreditorBalances
                {
                    LBPaymentId = p.RecordID, Branch = dealer.Branch, LayById = a.LayById, ContractStatus = a.Status, PaymentDate = p.PaymentDate,
                    Amount = p.PaymentAmount, Mapped = payout != null, PaidToPF = payout != null && payout.Paid,
                    DatePaid = payout != null && payout.Paid ? payout.PaidDate : default, PaymentRef = payout?.PaymentRef,
                    BankID = payout?.BankID ?? 0, Bank = payout?.Bank, BankDate = payout?.BankDate ?? default, BonusID = payout?.BonusID ?? 0,
                    BonusDate = payout?.BonusDate ?? default, ReconID = payout?.ReconID ?? 0, ReconDate = payout?.ReconDate ?? default,
                    ReconBalance = Math.Round(p.PaymentAmount - (payout != null && payout.Paid ? payout.Amount : 0), 2)
                });
            }
        }
        return new GetBranchCreditorBalanceResponse { branchCreditorBalances = rows };
    }

    public GetPaymentAnalysisResponse PaymentAnalysis(GetPaymentAnalysisRequest r)
    {
        var a = AgreementOf(r.ApiKey, r.LayByID, out var error);
        if (a == null) return Fail<GetPaymentAnalysisResponse>(error);
        var paid = Payments.Where(p => p.LayByID == a.LayById).OrderBy(p => p.PaymentDate).ToList();
        var last = paid.LastOrDefault();
        var payout = Payouts.FirstOrDefault(p => p.LayById == a.LayById && p.JournalType == "Lay-by Agreement");
        var recon = Payouts.FirstOrDefault(p => p.LayById == a.LayById && p.ReconID > 0);
        return new GetPaymentAnalysisResponse
        {
            paymentAnalysisReport = new PaymentAnalysisReport
            {
                TransactionDate = a.InvoiceDate, PaymentAmount = last?.PaymentAmount ?? 0, IsPaid = last != null, PaymentDate = last?.PaymentDate ?? default,
                PaymentMethod = last?.PaymentType, PaymentReference = last == null ? null : $"{a.LayById}/{last.RecordID}",
                IsContractPaid = paid.Sum(p => p.PaymentAmount) >= Detail(a).TotalRepayable - 0.005 || a.Status == "Settled",
                IsDuplicate = paid.GroupBy(p => (p.PaymentDate.Date, p.PaymentAmount)).Any(g => g.Count() > 1), IsCancelled = a.Status == "Cancelled",
                BankDetail = payout != null && payout.BankID > 0 ? $"{payout.Bank} {payout.BankID} {payout.BankDate:yyyy-MM-dd}" : "",
                ReconDetail = recon != null ? $"Recon {recon.ReconID} {recon.ReconDate:yyyy-MM-dd}" : ""
            }
        };
    }

    public string Login(string apiKey)
    {
        if (apiKey == null || DealerOf(apiKey) == null) return null;
        var token = Guid.NewGuid().ToString("N");
        tokens[token] = apiKey;
        return token;
    }

    public GetBranchSalesPersonsResponse SalesPersons(GetBranchSalesPersonsRequest r)
    {
        if (DealerOf(r.ApiKey) == null) return Fail<GetBranchSalesPersonsResponse>("Unknown API key.");
        return new GetBranchSalesPersonsResponse
        {
            branchSalesPersons = BranchUsers.Where(u => string.Equals(u.BranchCode, r.BranchCode, StringComparison.OrdinalIgnoreCase)
                && (string.IsNullOrEmpty(r.Department) || string.Equals(u.department, r.Department, StringComparison.OrdinalIgnoreCase)))
                .Select(u =>
                {
                    u.SPTaskLoad = Tasks.Count(t => !t.Completed && t.Lead.AssignedSalesperson == u.userName);
                    return (BranchsalesPerson)u;
                }).ToList()
        };
    }

    public LeadHandoverRequestResponse LeadHandover(LeadHandoverRequest r)
    {
        if (DealerOf(r.ApiKey) == null) return Fail<LeadHandoverRequestResponse>("Unknown API key.");
        if (!BranchUsers.Any(u => u.userName == r.AssignedSalesperson && string.Equals(u.BranchCode, r.BranchCode, StringComparison.OrdinalIgnoreCase)))
            return Fail<LeadHandoverRequestResponse>($"No salesperson {r.AssignedSalesperson} at branch {r.BranchCode}.");
        var task = new LeadTask { HandOverID = Tasks.Count == 0 ? 1 : Tasks.Max(t => t.HandOverID) + 1, Lead = r, Status = "Open" };
        Tasks.Add(task);
        return new LeadHandoverRequestResponse { HandOverID = task.HandOverID };
    }

    LeadTask TaskOf(string apiKey, int id, out string error)
    {
        var t = Tasks.FirstOrDefault(x => x.HandOverID == id);
        error = DealerOf(apiKey) == null ? "Unknown API key." : t == null ? $"Task {id} not found." : null;
        return error == null ? t : null;
    }

    public GetTaskStatusResponse TaskStatus(GetTaskStatusRequest r)
    {
        var t = TaskOf(r.ApiKey, r.HandOverID, out var error);
        if (t == null) return Fail<GetTaskStatusResponse>(error);
        return new GetTaskStatusResponse { TaskStatus = t.Status, TaskNotes = t.Notes, TaskCompleted = t.Completed };
    }

    public UpdateTaskStatusResponse UpdateTask(UpdateTaskStatusRequest r)
    {
        var t = TaskOf(r.ApiKey, r.HandOverID, out var error);
        if (t == null) return Fail<UpdateTaskStatusResponse>(error);
        t.Status = r.Status;
        t.Notes = r.StatusReason;
        t.Completed = r.TaskCompleted;
        return new UpdateTaskStatusResponse { Message = $"Task {t.HandOverID} updated." };
    }
}
