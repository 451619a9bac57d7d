/*
 * These xUnit tests drive the lay-by screens end to end. Each screen is opened through
 * LayByHost.Program.Screen with a screen name and its arguments, and the Windows message loop is
 * pumped until a condition holds. Controls are read from the form's fields by reflection, and
 * dialogs are answered through UI.Answer. Results are then checked in the database, in the
 * messages gathered in UI.Seen and against RestService. The shared "service" collection keeps
 * these tests from running in parallel with each other. Each dialog handler has to be registered
 * before the click that opens its dialog.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using Xunit;
using static BelroRo.RestClasses;

namespace BelroRo.Tests
{
    [Collection("service")]
    public class ScreenTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from reset host data and
        /// an empty UI.Seen, and counts such as UI.Seen.Count == 1 are not thrown off by earlier
        /// tests.
        /// </summary>
        public ScreenTests() { Service.ResetHostData(); UI.Seen.Clear(); }

        /// <summary>
        /// Looks up an instance field of any visibility by name. A wrong name makes GetField return
        /// null and GetValue throw, and a wrong T makes the cast throw, so a renamed control fails
        /// the test loudly.
        /// </summary>
        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// The first argument picks the screen and the rest are passed to it. Pumping with a
        /// condition that is already true lets the messages queued by Show be handled before the
        /// test touches the form.
        /// </summary>
        static Form Open(params string[] args)
        {
            var form = LayByHost.Program.Screen(args);
            form.Show();
            UI.Pump(() => true);
            return form;
        }

        /// <summary>
        /// Moving focus to the next control makes the edit lose focus, so handlers that run on
        /// leaving or validating the field see the new text, as they would when a user tabs out.
        /// </summary>
        static void Type(TextEdit edit, string text)
        {
            edit.Focus();
            edit.Text = text;
            edit.Parent.SelectNextControl(edit, true, true, true, true);
            UI.Pump(() => true);
        }

        [Fact]
        public void QuoteSetsTheMinimumDepositAndCalculates()
        {
            // An invoice of 1000 gives a deposit of 100 and 900 gives 90, so the minimum deposit
            // follows each change at a tenth of the invoice.
            var form = Open("quote");
            Type(Field<TextEdit>(form, "txtInvoiceAmount"), "1000");
            Assert.Equal(100.0, Field<TextEdit>(form, "txtDeposit").EditValue);
            Type(Field<TextEdit>(form, "txtInvoiceAmount"), "900");
            Assert.Equal(90.0, Field<TextEdit>(form, "txtDeposit").EditValue);
            Type(Field<TextEdit>(form, "txtInvoiceAmount"), "1000");
            Field<RadioGroup>(form, "rgTerms").SelectedIndex = 1;
            Field<SimpleButton>(form, "simpleButton1").PerformClick();
            var detail = Field<BindingSource>(form, "bsLayByDetail");
            UI.Pump(() => detail.Count > 0);
            // With invoice 1000 and deposit 100, PFInvoice is 1000 - 100 = 900, and the six grid
            // rows match the six terms.
            var d = Field<CalucateLayByRepaymentResponse>(form, "Resp").LBDetail;
            Assert.Equal(6, d.Terms);
            Assert.Equal(900, d.PFInvoice);
            Assert.Equal("1,100.00", Field<TextEdit>(form, "textEdit10").Text);
            var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
            Assert.Equal(6, grid.Controls.OfType<DataGridView>().Single().Rows.Count);

            // The handler closes only the window titled "LayBy Quotation" and returns false for
            // every other form, so the print click can finish.
            UI.Answer(f => { if (f.Text != "LayBy Quotation") return false; f.Close(); return true; });
            Field<SimpleButton>(form, "btnPrint").PerformClick();
            Assert.Contains("LayBy Quotation", UI.Seen);

            // A typed deposit above the minimum is kept when the invoice changes.
            Type(Field<TextEdit>(form, "txtDeposit"), "300");
            // The minimum for 800 would be 80, but the typed 300 is above it and stays.
            Type(Field<TextEdit>(form, "txtInvoiceAmount"), "800");
            Assert.Equal(300.0, Field<TextEdit>(form, "txtDeposit").EditValue);
            form.Close();
        }

        /// <summary>
        /// Clicks Pay on the next payment form that appears. It is called just before the click
        /// that opens that form.
        /// </summary>
        static void Pay() => UI.Answer(f =>
        {
            if (!(f is MelvinixCore.frmPaymentC payment)) return false;
            payment.btnPay.PerformClick();
            return true;
        });

        [Fact]
        public void SettlementIsPostedAndTheAgreementSettled()
        {
            // The lay-by typed on the screen is the one settled.
            var form = Open("settlement", "1001", "C002");
            // The typed 1005 replaces the 1001 passed when opening, and the check on 1001 below
            // shows that agreement is left unsettled.
            Type(Field<TextEdit>(form, "txtLoanAppID"), "1005");
            Field<SimpleButton>(form, "btnGetSettlement").PerformClick();
            var accept = Field<SimpleButton>(form, "btnAccept");
            UI.Pump(() => accept.Visible);
            Assert.True(Field<CheckEdit>(form, "chkBonusToClient").Checked);
            Pay();
            accept.PerformClick();
            UI.Pump(() => UI.Seen.Any(x => x.StartsWith("Success")));
            Assert.True(((frmRequestSettlement)form).PaymentTaken);
            using (var db = new MelvinixDataContext())
            {
                var lb = db.LayByAgreements.Single(x => x.LayById == 1005);
                Assert.True(lb.TransSettled == true && lb.TransItemReleased == true);
                Assert.False(db.LayByAgreements.Single(x => x.LayById == 1001).TransSettled);
                // The settlement of 1995 appears in the agreement, a supplier journal of -1995, an
                // accounts payable credit and one lay-by payment, each exactly once.
                Assert.Equal(1995m, lb.SettlementAmount);
                Assert.Equal(38m, lb.BonusAmount);
                Assert.Single(db.SupplierJournals.Where(x => x.Reference == "1005" && x.Amount == -1995));
                Assert.Single(db.AccountsPayables.Where(x => x.SupInvNo == "1005" && x.OtherCredit == 1995m));
                Assert.Equal(1995, db.LBPayments.Single(x => x.LayByID == 1005).Amount);
                // The bonus of 38 is posted as a pair of 38 and -38, and rows with RefInv "LB1003"
                // are filtered out.
                Assert.Equal(new[] { 38.0, -38.0 }, db.Journals.Where(x => x.JournalDesc == "LBBonus" && x.RefInv != "LB1003").Select(x => x.Amount.Value));
            }
            // A second settlement request for 1005 is expected to return Failure once the
            // agreement is settled.
            var again = UI.Run(() => RestService.RequestSettlement(new GetLayBySettlementRequest { ApiKey = "LB-DEMO-0001", LayById = 1005 }));
            Assert.Equal(CallStatusFlag.Failure, again.CallStatusFlag);
            form.Close();
        }

        [Fact]
        public void AllowedCancellationPostsAndMarksTheAgreement()
        {
            var form = Open("cancel", "1002", "Changed", "mind");
            var allow = Field<SimpleButton>(form, "btnRelease");
            UI.Pump(() => allow.Visible);
            Assert.True(Field<PictureEdit>(form, "picAllowed").Visible);
            Assert.False(Field<SimpleButton>(form, "btnTakePayment").Visible);
            Assert.Equal("150.00", Field<TextEdit>(form, "textEdit1").Text);
            allow.PerformClick();
            // The second click must add nothing. Seen holds a single confirmation and each
            // cancellation journal is matched with Single, so a duplicate posting would fail here.
            allow.PerformClick();
            UI.Pump(() => !allow.Visible);
            Assert.Equal(new[] { "Cancel: Continue to cancel this agreement?" }, UI.Seen);
            using (var db = new MelvinixDataContext())
            {
                Assert.True(db.LayByAgreements.Single(x => x.LayById == 1002).TransCancelled);
                // The invoice reversal of -1350 and the payment reversal of 1350 balance.
                Assert.Equal(-1350, db.Journals.Single(x => x.JournalDesc == "LBInvoice Cancelled" && x.RefInv == "LB1002").Amount);
                Assert.Equal(1350, db.Journals.Single(x => x.JournalDesc == "LBPayment Cancelled" && x.Client == "C002").Amount);
            }
            form.Close();
        }

        [Fact]
        public void CancellationPaymentIsTakenWhenCancellingIsNotAllowed()
        {
            var form = Open("cancel", "1006", "Moving");
            var take = Field<SimpleButton>(form, "btnTakePayment");
            UI.Pump(() => take.Visible);
            Assert.True(Field<PictureEdit>(form, "picNotAllowed").Visible);
            Pay();
            take.PerformClick();
            UI.Pump(() => !take.Visible);
            var payment = new MelvinixDataContext().LBPayments.Single(x => x.LayByID == 1006);
            Assert.Equal(100, payment.Amount);
            // After the payment of 100 is taken, the service reports it stored, and the cancel
            // request for 1006 now allows cancelling.
            Assert.True(UI.Run(() => RestService.RequestIsPaymentInDB(RestService.CreatePaymentInDBRequest(0, 1006, payment.Id))).PaymentIsInDB);
            Assert.True(UI.Run(() => RestService.RequestCancel(new GetLayByCancelRequest { ApiKey = "LB-DEMO-0001", LayById = 1006 })).layByCancel.AllowCancel);
            form.Close();
        }

        [Fact]
        public void ScreensReportAFailureOrNoAnswerAndOfferNoAction()
        {
            var cancel = Open("cancel", "4242", "x");
            UI.Pump(() => UI.Seen.Count == 1);
            // A lay-by number with no agreement gives a failure message, and neither action button
            // is shown.
            Assert.Equal("Failure: Lay-by 4242 not found.", UI.Seen[0]);
            Assert.False(Field<SimpleButton>(cancel, "btnRelease").Visible || Field<SimpleButton>(cancel, "btnTakePayment").Visible);
            cancel.Close();

            string url = Constants.AgreementURL;
            try
            {
                // The agreement address is changed for this block and restored in finally, so
                // later tests use the real address even if an assertion fails.
                Constants.AgreementURL = "http://127.0.0.1:1/api/agreement/";
                var settlement = Open("settlement", "1001", "C001");
                Field<SimpleButton>(settlement, "btnGetSettlement").PerformClick();
                UI.Pump(() => UI.Seen.Count == 3);
                Assert.Equal("LayBy: Error", UI.Seen[2]);
                Assert.False(Field<SimpleButton>(settlement, "btnAccept").Visible);
                settlement.Close();
            }
            finally { Constants.AgreementURL = url; }

            // A second lookup that fails takes the offer to accept the first away.
            var again = Open("settlement", "1001", "C001");
            var accept = Field<SimpleButton>(again, "btnAccept");
            Field<SimpleButton>(again, "btnGetSettlement").PerformClick();
            UI.Pump(() => accept.Visible);
            Type(Field<TextEdit>(again, "txtLoanAppID"), "4242");
            Field<SimpleButton>(again, "btnGetSettlement").PerformClick();
            UI.Pump(() => UI.Seen.Count == 4);
            Assert.False(accept.Visible);

            // A posting that fails is shown, and the payment is not taken.
            Type(Field<TextEdit>(again, "txtLoanAppID"), "1001");
            Field<SimpleButton>(again, "btnGetSettlement").PerformClick();
            UI.Pump(() => accept.Visible);
            // The agreement is removed from host data after the lookup succeeded, so the accept
            // step fails, shows a "LayBy: " message and leaves PaymentTaken false.
            HostData.Current.LayByAgreements.RemoveAll(x => x.LayById == 1001);
            Pay();
            accept.PerformClick();
            UI.Pump(() => !accept.Visible);
            Assert.StartsWith("LayBy: ", UI.Seen.Last());
            Assert.False(((frmRequestSettlement)again).PaymentTaken);
            again.Close();
        }
    }
}
