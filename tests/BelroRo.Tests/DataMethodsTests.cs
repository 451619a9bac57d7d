/*
 * Tests the lay-by data helpers in clsDataMethods and clsLBGeneral against the shared LayByService
 * process and a fresh copy of the host data. Agreement and loyalty queries are checked by filter
 * option and date window. Payment checking and repair are run twice to show the second pass posts
 * nothing new. Debtor journals are mapped to payouts at two dates, and the enum, configuration and
 * signature helpers are exercised. Async calls go through UI.Run so that their dialogs are
 * answered on this thread.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MelvinixCore.GeneralUI;
using MelvinixDataLib;
using Xunit;
using static BelroRo.clsDataMethods;

namespace BelroRo.Tests
{
    /// <summary>
    /// Joining the "service" collection shares the one running service with the other test classes,
    /// and their tests never run in parallel.
    /// </summary>
    [Collection("service")]
    public class DataMethodsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from an untouched host
        /// data file and the same session user, till and drawer.
        /// </summary>
        public DataMethodsTests() { Service.ResetHostData(); }

        /// <summary>
        /// Only First carries a Description attribute, so GetDescription can be checked both with
        /// and without one.
        /// </summary>
        enum Described { [Description("First one")] First, Second }

        [Fact]
        public void AgreementsByFilterAndDateRange()
        {
            // All returns the six seeded agreements. Each other option narrows the list to one,
            // and 1003 counts as both settled and released.
            Assert.Equal(6, GetLayByAgreements(DateTime.MinValue, DateTime.MaxValue, false, AgreementFilterOptions.All).Count);
            Assert.Equal(1003, GetLayByAgreements(DateTime.MinValue, DateTime.MaxValue, false, AgreementFilterOptions.Settled).Single().LayById);
            Assert.Equal(1004, GetLayByAgreements(DateTime.MinValue, DateTime.MaxValue, false, AgreementFilterOptions.Cancelled).Single().LayById);
            Assert.Equal(1003, GetLayByAgreements(DateTime.MinValue, DateTime.MaxValue, false, AgreementFilterOptions.Released).Single().LayById);
            // Both bounds compare full date-times: 1002 was created at 11:30 on the last day.
            Assert.Equal(new[] { 1001 }, GetLayByAgreements(new DateTime(2026, 9, 1), new DateTime(2026, 10, 20), true, AgreementFilterOptions.All).Select(x => x.LayById));
        }

        [Fact]
        public void LoyaltyLeavesOutCancelledLayBys()
        {
            // Cancelled agreement LBA01004 is left out even with the widest bounds.
            Assert.DoesNotContain(GetLayByLoyalty(DateTime.MinValue, DateTime.MaxValue, false), x => x.AgreementNumber == "LBA01004");
            // Only two agreements fall inside the window, and they come back in agreement-number
            // order.
            Assert.Equal(new[] { "LBA01005", "LBA01006" }, GetLayByLoyalty(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31), true).Select(x => x.AgreementNumber));
        }

        [Fact]
        public void PaymentsAreCheckedThenRepairedOnce()
        {
            // A payment taken at the till whose receipt and service posting are missing.
            FinancialDLLinq.InsertLayByPayment("C002", new DateTime(2026, 12, 5), "R2004", 250.456, 1002, "anna", "Payment");
            // GetLayByPayments is awaited through UI.Run so its continuations and any message
            // boxes are pumped on this thread.
            var payments = UI.Run(() => GetLayByPayments());
            var added = payments.Single(x => x.ReceiptNumber == "R2004");
            // The new payment is neither completed at the till nor posted to the service, so it
            // needs repair.
            Assert.False(added.TransactionCompleted || added.IsInPF);
            // R1002's till receipt has a trailing space; only the till side is trimmed.
            Assert.All(payments.Where(x => x.RecordId <= 2), x => Assert.True(x.TransactionCompleted && x.IsInPF));

            // ProcessLayByPaymentErrors reports true after repairing the list it is given.
            Assert.True(UI.Run(() => ProcessLayByPaymentErrors(payments)));
            payments = UI.Run(() => GetLayByPayments());
            Assert.All(payments, x => Assert.True(x.TransactionCompleted && x.IsInPF));
            using (var db = new MelvinixDataContext())
            {
                // The repaired payment carries TILL1, not TILL9, which is the session till set by
                // ResetHostData.
                Assert.Equal("TILL1", db.Payments.Single(x => x.Receipt_Number == "R2004").TillNo);
                // The amount is stored to two places: 250.456 becomes a supplier journal of
                // -250.46 and a payable credit of 250.46.
                Assert.Single(db.SupplierJournals.Where(x => x.Reference == "1002" && x.Amount == -250.46));
                Assert.Single(db.AccountsPayables.Where(x => x.SupInvNo == "1002" && x.OtherCredit == 250.46m));
            }
            // A second pass over the now-complete list must add no supplier journals, so the
            // repair can be repeated without double posting.
            int journals = new MelvinixDataContext().SupplierJournals.Count();
            UI.Run(() => ProcessLayByPaymentErrors(payments));
            Assert.Equal(journals, new MelvinixDataContext().SupplierJournals.Count());
        }

        [Fact]
        public void ServiceReportsAreThisBranchs()
        {
            Assert.Contains(UI.Run(() => GetDebtorsReportAsync(new DateTime(2026, 8, 1), new DateTime(2026, 12, 31), true)), x => x.LayById == 1001);
            Assert.DoesNotContain(UI.Run(() => GetBranchBalanceReportAsync()), x => x.LayById == 2001);
            Assert.Contains(UI.Run(() => GetBranchCreditorsReportAsync()), x => x.LayById == 1002);
        }

        [Fact]
        public void DebtorJournalsAreMappedToPayoutsAtADate()
        {
            // The branch balance report is the input that GetLBDebtorsMapped maps against.
            var balances = UI.Run(() => GetBranchBalanceReportAsync());
            var rows = GetLBDebtorsMapped(balances, new DateTime(2026, 12, 31), false);
            // Balance is a running total, so the last row's Balance equals the sum of every
            // Amount.
            Assert.Equal(rows.Sum(x => x.Amount), rows.Last().Balance);
            var invoice = rows.Single(x => x.JournalDesc == "LBInvoice" && x.LayByID == 1001);
            Assert.True(invoice.Mapped && invoice.Bank);
            Assert.Equal(new DateTime(2026, 9, 22), invoice.PaidDate);
            Assert.Equal("DP-0001", rows.Single(x => x.JournalDesc == "Payment").PaymentRef);
            Assert.True(rows.Single(x => x.JournalDesc == "LBInvoice" && x.RefInv == "1003").Recon);
            Assert.True(rows.Single(x => x.JournalDesc == "LBBonus").Bonus);
            Assert.Equal(new[] { "RC-0022", "RC-0023" }, rows.Where(x => x.JournalDesc == "Contra Payment").Select(x => x.PaymentRef));
            // The invoice of cancelled lay-by 1004 has no payout mapped to it.
            Assert.False(rows.Single(x => x.JournalDesc == "LBInvoice" && x.LayByID == 1004).Mapped);

            // Paid on 10 December: not yet paid at the start of the month.
            var early = GetLBDebtorsMapped(balances, new DateTime(2026, 12, 1), false).Single(x => x.LayByID == 1002);
            Assert.False(early.Mapped || early.Paid);
            // An unpaid row's PaidDate falls back to its own JournalDate.
            Assert.Equal(early.JournalDate, early.PaidDate);

            var kept = GetLBDebtorsMapped(balances, new DateTime(2026, 12, 31), true);
            Assert.DoesNotContain(kept, x => x.LayByID == 1004);
            // Leaving out cancelled agreements drops exactly two rows, and none of the rows kept
            // belongs to 1004.
            Assert.Equal(rows.Count - 2, kept.Count);
        }

        [Fact]
        public void EnumHelpers()
        {
            // An int picks the member by value. A string is matched ignoring case, and an unknown
            // name falls back to All. A type that is not an enum throws a plain Exception.
            Assert.Equal(AgreementFilterOptions.Cancelled, GetEnumValue<AgreementFilterOptions>(2));
            Assert.Equal(AgreementFilterOptions.Settled, GetEnumValue<AgreementFilterOptions>("settled"));
            Assert.Equal(AgreementFilterOptions.All, GetEnumValue<AgreementFilterOptions>("foo"));
            Assert.Throws<Exception>(() => GetEnumValue<int>("1"));
            Assert.Equal(AgreementFilterOptions.Released, "Released".ToEnum<AgreementFilterOptions>());
            // ToEnum, unlike GetEnumValue, is case-sensitive and throws ArgumentException on a
            // wrong-cased name.
            Assert.Throws<ArgumentException>(() => "released".ToEnum<AgreementFilterOptions>());
            Assert.Equal("First one", Described.First.GetDescription());
            Assert.Null(Described.Second.GetDescription());
        }

        [Fact]
        public void KeyAndTerminalComeFromTheConfiguration()
        {
            // The key, the terminal and the deposit percentage are read from the test
            // configuration.
            Assert.Equal("LB-DEMO-0001", GetApiKey());
            Assert.Equal("MB-TERM-01", GetMyBonusTerminalID());
            Assert.Equal(10, clsLBGeneral.GetDepositPercentages());
            // A space is inserted before each capital letter after the first.
            Assert.Equal("Lay By Agreement", "LayByAgreement".SplitOnCapitalLetters3());
        }

        [Fact]
        public void SignaturesFromBothDialogs()
        {
            // Counts the signature pads shown, so the first can be signed and the second
            // cancelled.
            int shown = 0;
            UI.Answer(f =>
            {
                // Returning false leaves any other form to the timer's default handling.
                if (!(f is frmSignatureCapture pad)) return false;
                // Sign on the first pad and cancel the second.
                (++shown == 1 ? pad.btnOK : pad.btnCancel).PerformClick();
                return true;
            });
            // This pass starts the UI timer before GetSignatures is called directly, so both pads
            // are answered from inside that call.
            UI.Pump(() => true);
            var s = clsLBGeneral.GetSignatures();
            Assert.True(s.CustCaptured);
            Assert.False(s.RepCaptured);
            // The signed customer pad yields a 400-wide image, and the cancelled representative
            // pad a 16-wide one.
            Assert.Equal(400, s.CustomerSignature.Width);
            Assert.Equal(16, s.RepSignature.Width);
        }
    }
}
