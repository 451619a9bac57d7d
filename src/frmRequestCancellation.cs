/*
 * Checks whether one lay-by agreement may be cancelled and then acts on the answer. On load it
 * reads the agreement and the first config row from a local data context. It then asks the remote
 * service about LayById with CancelReason, binds the returned fee to the form and shows either the
 * release button or the payment button. The payment path collects the fee through a payment
 * dialog, records it locally and reports it to the service. The release path asks the service to
 * mark the agreement cancelled, then posts two opposite journal entries and flags the agreement
 * through the same FDB that loaded it.
 */
using DevExpress.XtraEditors;
using static BelroRo.RestClasses;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BelroRo
{
    public partial class frmRequestCancellation : XtraForm
    {
        /// <summary>
        /// Set by the caller before the form loads; it is the key for the local lookup, the payment
        /// dialog and every service request.
        /// </summary>
        public int LayById;
        GetLayByCancelRequest request = new GetLayByCancelRequest();
        readonly LayByCancel LBS = new LayByCancel();
        GetLayByCancelResponse Resp = new GetLayByCancelResponse();
        UpdateLayByCancelledRequest Crequest = new UpdateLayByCancelledRequest();
        UpdateLayByCancelledResponse CResp = new UpdateLayByCancelledResponse();
        MelvinixDataLib.MelvinixDataContext FDB = new MelvinixDataLib.MelvinixDataContext();
        MelvinixDataLib.LayByAgreement LBA = new MelvinixDataLib.LayByAgreement();
        MelvinixDataLib.LBConfig Conf = new MelvinixDataLib.LBConfig();
        /// <summary>
        /// Filled from the config row on load and reused for the cancel update request.
        /// </summary>
        string ApiKey = "";
        /// <summary>
        /// Read once in Load as the cancellation reason, so it must be set before the form is
        /// shown.
        /// </summary>
        public string CancelReason = "";

        public frmRequestCancellation()
        {
            InitializeComponent();
        }

        private async void frmRequestCancellation_Load(object sender, EventArgs e)
        {
            // A fresh context per load, so LBA belongs to the same FDB whose SubmitChanges later
            // saves the cancelled flag.
            FDB = new MelvinixDataLib.MelvinixDataContext();
            LBA = FDB.LayByAgreements
                .Where(x => x.LayById == LayById)
                .FirstOrDefault();
            // Only the first config row is used; it supplies the API key here and the debtors
            // account for the cancellation journal.
            Conf = FDB.LBConfigs
                .FirstOrDefault();
            ApiKey = Conf.APIKey;
            request = new GetLayByCancelRequest();
            request.ApiKey = ApiKey;
            request.LayById = LayById;
            request.ByUser = melvinix.PubClass.PUserName;
            request.Reason = CancelReason;
            Resp = new GetLayByCancelResponse();
            Resp = await CheckCancellation();
            // On a null answer or a failure flag the method returns with both pictures and both
            // action buttons still hidden, as the designer leaves them, so only Close remains.
            if (Resp == null) { XtraMessageBox.Show("Error", "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            else if (Resp.CallStatusFlag == CallStatusFlag.Failure) { XtraMessageBox.Show(Resp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // The two pictures sit at the same spot, so AllowCancel decides which one is seen.
            switch (Resp.layByCancel.AllowCancel)
            {
                case false:
                    picNotAllowed.Visible = true;
                    picAllowed.Visible = false;
                    break;
                case true:
                    picNotAllowed.Visible = false;
                    picAllowed.Visible = true;
                    break;
            }
            // Binding the response shows its CancellationFee in the read-only amount box with two
            // decimals.
            bsLayByCancellation.DataSource = Resp.layByCancel;
            // Exactly one action is offered: release when cancellation is allowed, otherwise
            // taking the fee.
            btnRelease.Visible = Resp.layByCancel.AllowCancel;
            btnTakePayment.Visible = !Resp.layByCancel.AllowCancel;
        }

        /// <summary>
        /// Sends the request field as it stands when called, so Load fills it first.
        /// </summary>
        private async Task<GetLayByCancelResponse> CheckCancellation()
        {
            return await RestService.RequestCancel(request);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Takes the shown cancellation amount in the host's payment form, as the settlement screen
        /// takes its payment, records it as a lay-by payment and sends it to the service as a
        /// dealer payment, as clsDataMethods.ProcessLayByPaymentErrors does.
        /// </summary>
        private async void btnTakePayment_Click(object sender, EventArgs e)
        {
            // Rounded once and reused for the dialog, the local record and the service; for
            // example 12.346 becomes 12.35.
            double PaymentAmount = Math.Round(Resp.layByCancel.CancellationFee, 2);
            MelvinixCore.frmPaymentC PMT = new MelvinixCore.frmPaymentC();
            PMT.CustomerNumber = LBA.CustomerNumber;
            PMT.LayByPayment = true;
            // The payment form takes a float, so the amount is narrowed here while the double is
            // kept for the records.
            PMT.LayByAmount = (float)PaymentAmount;
            PMT.LayByID = LayById;
            PMT.PaymentFrom = MelvinixCore.clsPaymentProcessing.PaymentFrom.LayBy;
            PMT.PType = MelvinixCore.clsPaymentProcessing.PaymentTypePayment.LayBy;
            PMT.ShowDialog();
            // If the dialog closes unpaid, nothing is recorded and the button stays visible.
            if (!PMT.fPaid) { return; }

            DateTime PaymentDate = DateTime.Now;
            // The receipt number from the dialog ties this row to the lookup below.
            MelvinixDataLib.FinancialDLLinq.InsertLayByPayment(LBA.CustomerNumber, PaymentDate, PMT.rstReceiptNumber, PaymentAmount, LayById, melvinix.PubClass.PUserName, "Payment");
            // The new LBPayments row's Id goes to the service as RecordID.
            var RecordID = FDB.LBPayments.Where(x => x.LayByID == LayById && x.ReceiptNumber == PMT.rstReceiptNumber).Select(x => x.Id).FirstOrDefault();
            // DealerID is sent as 0, and the payment type matches the "Payment" type of the local
            // record.
            DealerPaymentResponse DResp = await RestService.RequestDealerPayment(RestService.CreateDealerPaymentRequest(new DealerPayment
            {
                DealerID = 0,
                LayByID = LayById,
                RecordID = RecordID,
                PaymentAmount = PaymentAmount,
                PaymentDate = PaymentDate,
                PaymentType = "Payment"
            }));
            if (DResp == null) { XtraMessageBox.Show("Error", "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            else if (DResp.CallStatusFlag == CallStatusFlag.Failure) { XtraMessageBox.Show(DResp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // Hidden only after the service accepts the payment; on either error path it stays
            // visible.
            btnTakePayment.Visible = false;
        }

        private async void btnRelease_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            DialogResult Response = XtraMessageBox.Show("Continue to cancel this agreement?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(Response == System.Windows.Forms.DialogResult.Yes)
            {
                Crequest = new UpdateLayByCancelledRequest();
                Crequest.ApiKey = ApiKey;
                Crequest.LayById = LayById;
                Crequest.ByUser = melvinix.PubClass.PUserName;
                CResp = new UpdateLayByCancelledResponse();
                // No second cancellation can start while the service is answering.
                btnRelease.Enabled = false;
                // The service is updated first; local journals and flags are written only if it
                // succeeds, so a failure leaves local data untouched.
                CResp = await UpdateCancelled();
                btnRelease.Enabled = true;
                if (CResp == null) { XtraMessageBox.Show("Error", "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                else if (CResp.CallStatusFlag == CallStatusFlag.Failure) { XtraMessageBox.Show(CResp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                string DebtorsAccNumber = Conf.LBCustomerAccount;
                // Two postings of equal size and opposite sign for the rounded dealer amount: for
                // example, 150.456 gives -150.46 on the config's lay-by account and +150.46 on the
                // customer's trimmed, upper-cased account.
                MelvinixDataLib.FinancialDLLinq.InsertCustJournalPosted(DebtorsAccNumber, DateTime.Now, "LBInvoice Cancelled", LBA.InvoiceNumber.ToString(),
                    Convert.ToDouble(Math.Round(LBA.DealerAmountPayable, 2)) * -1, LBA.InvoiceNumber.ToString() + "/" + LBA.AgreementNumber.ToString(), "PFLayBy", 0.0, melvinix.PubClass.PUserName, false);
                MelvinixDataLib.FinancialDLLinq.InsertCustJournalPosted(LBA.CustomerNumber.ToUpper().Trim(), DateTime.Now, "LBPayment Cancelled", LBA.AgreementNumber.ToString(),
                    Convert.ToDouble(Math.Round(LBA.DealerAmountPayable, 2)), LBA.InvoiceNumber.ToString(), "PFLayBy", 0.0, melvinix.PubClass.PUserName, false);

                // These fields belong to the LBA loaded through FDB, so the SubmitChanges call
                // writes them.
                LBA.TransCancelled = true;
                LBA.TransCancelDate = DateTime.Now;
                FDB.SubmitChanges();
                // Both actions are hidden, so this form offers no second cancellation or payment.
                btnRelease.Visible = false;
                btnTakePayment.Visible = false;
            }
        }

        /// <summary>
        /// Sends Crequest, which btnRelease_Click fills just before awaiting this.
        /// </summary>
        private async Task<UpdateLayByCancelledResponse> UpdateCancelled()
        {
            return await RestService.UpdateCancelled(Crequest);
        }
    }
}
