/*
 * Exercises RestService end to end against the LayByService process, using the API key from
 * configuration. Quotes, agreements, settlements, dealer payments, cancellations, statements,
 * reports, login and lead handover are each called and checked for figures and status. Several
 * tests repeat a call to show the service refuses a second settlement, payment or cancellation.
 * The last test swaps AgreementURL to show that a non-success status or a refused connection comes
 * back as null or a Failure flag, with a message box in some of those cases.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Xunit;
using static BelroRo.RestClasses;

namespace BelroRo.Tests
{
    [Collection("service")]
    public class RestServiceTests
    {
        public RestServiceTests() { Service.ResetHostData(); }

        /// <summary>
        /// Every request uses the configured key. UnknownKeyOrLayByAnswersFailure and
        /// LoginGivesATokenForAKnownKeyOnly also send an unknown key.
        /// </summary>
        static string Key => clsDataMethods.GetApiKey();

        /// <summary>
        /// Creates a three-term agreement for customer C003, defaulting to 1000 with a 100 deposit.
        /// It returns null when the service cannot be reached.
        /// </summary>
        static CreateLayByAgreementResponse NewAgreement(double invoice = 1000, double deposit = 100) =>
            UI.Run(() => RestService.RequestAgreement(new CreateLayByAgreementRequest
            {
                ApiKey = Key, ByUser = "tester",
                LBRequest = new LayByCreateRequest { Terms = 3, InvoiceAmount = invoice, Deposit = deposit, InvoiceNumber = "LB9", CustomerNumber = "C003", InvoiceDate = DateTime.Today, FirstInstalment = DateTime.Today.AddMonths(1) }
            }));

        [Fact]
        public void QuoteComputesFiguresAndScheduleFromTheRates()
        {
            var r = UI.Run(() => RestService.RequestQuote(new CalucateLayByRepaymentRequest { ApiKey = Key, LBRequest = new LayByCalcRequest { Terms = 6, InvoiceAmount = 3000, Deposit = 300 } }));
            Assert.Equal(CallStatusFlag.Success, r.CallStatusFlag);
            // 2800 is 3000 less the 300 deposit plus 100, the same addition the settlement test
            // shows. The 3080 repayable is 280 more, and 3080 / 6 rounds to 513.33.
            Assert.Equal(2800, r.LBDetail.PFInvoice);
            Assert.Equal(3080, r.LBDetail.TotalRepayable);
            Assert.Equal(513.33, r.LBDetail.MonthlyInstalment);
            Assert.Equal(6, r.LBDetail.AList.Count);
            // The schedule's six payments sum, after rounding, back to the total repayable.
            Assert.Equal(3080, Math.Round(r.LBDetail.AList.Sum(x => x.Payment), 2));
        }

        [Fact]
        public void ExtendedQuoteRefusesTermsNotOffered()
        {
            var ok = UI.Run(() => RestService.RequestExtQuote(new CalucateLayByRepaymentExRequest { ApiKey = Key, LBRequest = new LayByCalcRequest { Terms = 12, InvoiceAmount = 1200, Deposit = 120 } }));
            Assert.Equal(12, ok.LBDetail.AList.Count);
            var bad = UI.Run(() => RestService.RequestExtQuote(new CalucateLayByRepaymentExRequest { ApiKey = Key, LBRequest = new LayByCalcRequest { Terms = 5, InvoiceAmount = 1200, Deposit = 120 } }));
            // Five months is not offered, so the call returns Failure with a message naming the
            // term.
            Assert.Equal(CallStatusFlag.Failure, bad.CallStatusFlag);
            Assert.Contains("5 months", bad.Message);
        }

        [Fact]
        public void AgreementIsStoredAndNumbered()
        {
            var r = NewAgreement();
            Assert.Equal(CallStatusFlag.Success, r.CallStatusFlag);
            Assert.StartsWith("LBA", r.LBAgreement.LBAgreementNumber);
            var release = UI.Run(() => RestService.RequestRelease(new GetLayByReleaseRequest { ApiKey = Key, LayById = r.LBAgreement.LayById }));
            // Nothing has been paid on a new agreement, so the amount outstanding equals its total
            // repayable.
            Assert.Equal(r.LBAgreement.TotalRepayable, release.layByRelease.AmountOutstanding);
        }

        [Fact]
        public void DealerPaymentIsFoundAgainAndNotTakenTwice()
        {
            var id = NewAgreement().LBAgreement.LayById;
            // A dealer payment is identified by its lay-by and RecordID. Before posting, record 77
            // is not found.
            Assert.False(UI.Run(() => RestService.RequestIsPaymentInDB(RestService.CreatePaymentInDBRequest(0, id, 77))).PaymentIsInDB);
            var payment = RestService.CreateDealerPaymentRequest(new DealerPayment { LayByID = id, RecordID = 77, PaymentAmount = 50, PaymentDate = DateTime.Today, PaymentType = "Payment" });
            Assert.Equal(CallStatusFlag.Success, UI.Run(() => RestService.RequestDealerPayment(payment)).CallStatusFlag);
            Assert.True(UI.Run(() => RestService.RequestIsPaymentInDB(RestService.CreatePaymentInDBRequest(0, id, 77))).PaymentIsInDB);
            // Posting the same record a second time is refused.
            Assert.Equal(CallStatusFlag.Failure, UI.Run(() => RestService.RequestDealerPayment(payment)).CallStatusFlag);
        }

        [Fact]
        public void SettlementPaymentSettlesTheAgreementOnce()
        {
            var id = NewAgreement().LBAgreement.LayById;
            var s = UI.Run(() => RestService.RequestSettlement(new GetLayBySettlementRequest { ApiKey = Key, LayById = id }));
            // 1000 - 100 + 100 fee at 6% mark-up: 1060; a third of the 60 mark-up is earned per month, half of the rest discounted.
            Assert.Equal(1060, s.layBySettlement.CapitalOutstanding);
            Assert.Equal(30, s.layBySettlement.Discount);
            // 1030 is 1060 less the 30 discount, and it is the amount posted as settlement.
            Assert.Equal(1030, s.layBySettlement.TotalRepay);
            var paid = UI.Run(() => RestService.PostSettlementPayment(new LayBySettlementPaymentRequest { ApiKey = Key, LBSettlementPayment = new LayBySettlementPayment { LayById = id, SettlementAmount = 1030, PaymentDate = DateTime.Today } }));
            Assert.Equal(CallStatusFlag.Success, paid.CallStatusFlag);
            var again = UI.Run(() => RestService.RequestSettlement(new GetLayBySettlementRequest { ApiKey = Key, LayById = id }));
            // Once settled, a further settlement request fails and the agreement may be released.
            Assert.Equal(CallStatusFlag.Failure, again.CallStatusFlag);
            Assert.True(UI.Run(() => RestService.RequestRelease(new GetLayByReleaseRequest { ApiKey = Key, LayById = id })).layByRelease.AllowRelease);
        }

        [Fact]
        public void StatementListsThePayments()
        {
            var r = UI.Run(() => RestService.RequestStatement(new GetLayByStatementRequest { ApiKey = Key, LayById = 1001 }));
            // The statement comes back as bytes and is read as UTF-8 text.
            var text = Encoding.UTF8.GetString(r.statement);
            Assert.Contains("LBA01001", text);
            Assert.Contains("Debit Order 513.33", text);
        }

        [Fact]
        public void CancellationNeedsTheFeePaidThenCancelsOnce()
        {
            var id = NewAgreement(2000, 200).LBAgreement.LayById;
            var c = UI.Run(() => RestService.RequestCancel(new GetLayByCancelRequest { ApiKey = Key, LayById = id, Reason = "Changed mind" }));
            Assert.False(c.layByCancel.AllowCancel);
            // The fee on a 2000 agreement with a 200 deposit is 200, so nothing can be cancelled
            // until it is paid.
            Assert.Equal(200, c.layByCancel.CancellationFee);
            UI.Run(() => RestService.RequestDealerPayment(RestService.CreateDealerPaymentRequest(new DealerPayment { LayByID = id, RecordID = 1, PaymentAmount = 250, PaymentDate = DateTime.Today, PaymentType = "Payment" })));
            c = UI.Run(() => RestService.RequestCancel(new GetLayByCancelRequest { ApiKey = Key, LayById = id }));
            Assert.True(c.layByCancel.AllowCancel);
            // After 250 is paid, the refund is 250 - 200 = 50.
            Assert.Equal(50, c.layByCancel.TotalPaymentsRefund);
            Assert.Equal(CallStatusFlag.Success, UI.Run(() => RestService.UpdateCancelled(new UpdateLayByCancelledRequest { ApiKey = Key, LayById = id })).CallStatusFlag);
            // A second cancellation of the same agreement fails.
            Assert.Equal(CallStatusFlag.Failure, UI.Run(() => RestService.UpdateCancelled(new UpdateLayByCancelledRequest { ApiKey = Key, LayById = id })).CallStatusFlag);
        }

        [Fact]
        public void RequestTextWithQueryCharactersReachesTheService()
        {
            var id = NewAgreement(2000, 200).LBAgreement.LayById;
            // The reason holds &, + and #. It must be encoded on the way out to come back whole in
            // the statement.
            Assert.NotNull(UI.Run(() => RestService.RequestCancel(new GetLayByCancelRequest { ApiKey = Key, LayById = id, Reason = "Price & terms + #2" })).layByCancel);
            var statement = UI.Run(() => RestService.RequestStatement(new GetLayByStatementRequest { ApiKey = Key, LayById = id })).statement;
            Assert.Contains("Cancellation requested: Price & terms + #2", Encoding.UTF8.GetString(statement));
        }

        [Fact]
        public void DebtorsReportFiltersByDateStatusAndDealer()
        {
            var request = new GetDebtorsReportRequest { ApiKey = Key, DateFrom = new DateTime(2026, 8, 1), DateTo = new DateTime(2026, 10, 31) };
            var all = UI.Run(() => RestService.RequestDeptorsReport(request)).debtorReports;
            // With ActiveOnly left off, the report holds three lay-bys in the window. Setting it
            // on drops 1003.
            Assert.Equal(new[] { 1001, 1002, 1003 }, all.Select(x => x.LayById).OrderBy(x => x));
            var row = all.First(x => x.LayById == 1001);
            Assert.Equal(500, row.PeriodBranch);
            Assert.Equal(0, row.PeriodDO);
            Assert.Equal(513.33, row.TotalDO);
            request.ActiveOnly = true;
            Assert.DoesNotContain(UI.Run(() => RestService.RequestDeptorsReport(request)).debtorReports, x => x.LayById == 1003);
        }

        [Fact]
        public void BranchBalancesCarryThePayoutsOfEachAgreement()
        {
            var rows = UI.Run(() => RestService.RequestBranchPaymentBalance(new GetBranchPaymentBalanceRequest { ApiKey = Key })).agreementsBranchBalances;
            Assert.True(rows.Single(x => x.LayById == 1001 && x.JournalType == "Lay-by Agreement").Paid);
            Assert.False(rows.Single(x => x.LayById == 1004 && x.JournalType == "Lay-by Agreement").Paid);
            // Recon bonus rows carry the ReconID of their payout.
            Assert.Equal(23, rows.Single(x => x.LayById == 1003 && x.JournalType == "Recon Bonus Payment").ReconID);
            // Lay-by 2001 never appears in this branch's rows.
            Assert.DoesNotContain(rows, x => x.LayById == 2001);
        }

        [Fact]
        public void CreditorBalancesMapBranchPaymentsToPayouts()
        {
            var rows = UI.Run(() => RestService.RequestBranchCreditorBalance(new GetBranchCreditorBalanceRequest { ApiKey = Key })).branchCreditorBalances;
            var first = rows.Single(x => x.LBPaymentId == 1 && x.LayById == 1001);
            Assert.True(first.PaidToPF);
            Assert.Equal(0, first.ReconBalance);
            Assert.False(rows.Single(x => x.LBPaymentId == 2 && x.LayById == 1002).Mapped);
        }

        [Fact]
        public void PaymentAnalysisOfOneLayBy()
        {
            var r = UI.Run(() => RestService.RequestNonPayerPaymentAnalysis(new GetPaymentAnalysisRequest { ApiKey = Key, LayByID = 1002 })).paymentAnalysisReport;
            Assert.True(r.IsPaid);
            Assert.Equal("Payment", r.PaymentMethod);
            Assert.False(r.IsContractPaid);
            Assert.Contains("Standard Bank", r.BankDetail);
        }

        [Fact]
        public void LoginGivesATokenForAKnownKeyOnly()
        {
            Assert.False(string.IsNullOrEmpty(UI.Run(() => RestService.LoginAndGetTokenAsync(Key))));
            // An unknown key makes login throw HttpRequestException, which UI.Run rethrows
            // unwrapped.
            Assert.ThrowsAny<HttpRequestException>(() => UI.Run(() => RestService.LoginAndGetTokenAsync("nobody")));
        }

        [Fact]
        public void SalesPersonsByBranchAndDepartment()
        {
            var r = UI.Run(() => RestService.RequestBranchSalesPersons(new GetBranchSalesPersonsRequest { ApiKey = Key, BranchCode = "MS01", Department = "Firearms" }));
            // One salesperson matches both the branch and the department.
            Assert.Equal("thabo", r.branchSalesPersons.Single().userName);
        }

        [Fact]
        public void LeadHandoverCreatesATaskThatCanBeUpdated()
        {
            var lead = UI.Run(() => RestService.SubmitLeadHandover(new LeadHandoverRequest { ApiKey = Key, BranchCode = "MS01", AssignedSalesperson = "lize", CustName = "Dan", Message = "Wants a scope & mount" }));
            // The service assigns a positive HandOverID, and the new task starts as Open.
            Assert.True(lead.HandOverID > 0);
            Assert.Equal("Open", UI.Run(() => RestService.GetTaskStatus(new GetTaskStatusRequest { ApiKey = Key, HandOverID = lead.HandOverID })).TaskStatus);
            UI.Run(() => RestService.UpdateTaskStatus(new UpdateTaskStatusRequest { ApiKey = Key, HandOverID = lead.HandOverID, Status = "Called", StatusReason = "Booked a visit", TaskCompleted = true }));
            var status = UI.Run(() => RestService.GetTaskStatus(new GetTaskStatusRequest { ApiKey = Key, HandOverID = lead.HandOverID }));
            // The update's StatusReason comes back as TaskNotes.
            Assert.True(status.TaskCompleted);
            Assert.Equal("Booked a visit", status.TaskNotes);
        }

        [Fact]
        public void UnknownKeyOrLayByAnswersFailure()
        {
            Assert.Equal("Unknown API key.", UI.Run(() => RestService.RequestSettlement(new GetLayBySettlementRequest { ApiKey = "nobody", LayById = 1001 })).Message);
            // Lay-by 2001 is not reachable with this key, so the call fails.
            Assert.Equal(CallStatusFlag.Failure, UI.Run(() => RestService.RequestSettlement(new GetLayBySettlementRequest { ApiKey = Key, LayById = 2001 })).CallStatusFlag);
        }

        [Fact]
        public void NonSuccessStatusAndServerDownGiveNull()
        {
            // AgreementURL is global, so the original is kept and restored in finally for the
            // tests that follow.
            string url = Constants.AgreementURL;
            try
            {
                UI.Seen.Clear();
                // An unknown path makes the service answer a non-success status.
                Constants.AgreementURL = Service.Url + "/api/nowhere/";
                Assert.Null(UI.Run(() => RestService.RequestRelease(new GetLayByReleaseRequest { ApiKey = Key, LayById = 1001 })));
                Assert.Null(UI.Run(() => RestService.PostSettlementPayment(new LayBySettlementPaymentRequest { ApiKey = Key })));
                // Creating an agreement against that path gives a Failure response, not null.
                Assert.Equal(CallStatusFlag.Failure, NewAgreement().CallStatusFlag);
                // Nothing listens on port 1, so the connection is refused.
                Constants.AgreementURL = "http://127.0.0.1:1/api/agreement/";
                Assert.Null(UI.Run(() => RestService.RequestRelease(new GetLayByReleaseRequest { ApiKey = Key, LayById = 1001 })));
                Assert.Null(NewAgreement());
                // Across the five failing calls, exactly two message boxes are shown: a NotFound
                // failure first, then an unexpected error.
                Assert.Equal(2, UI.Seen.Count);
                Assert.StartsWith("LayBy: Request failed: NotFound", UI.Seen[0]);
                Assert.StartsWith("LayBy: Unexpected error", UI.Seen[1]);
            }
            finally { Constants.AgreementURL = url; }
        }
    }
}
