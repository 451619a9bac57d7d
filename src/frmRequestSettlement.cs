/*
 * Looks up a lay-by settlement quote from a remote service, then, once accepted and paid, records
 * it locally and reports it back to the service. Load reads the first LBConfig row for the API key
 * and binds a request object to the LayBy Id box. Get Settlement sends that request and binds the
 * returned settlement to the read-only amount boxes. Accept takes payment through a payment
 * dialog, then writes supplier, payable, lay-by payment and optional bonus entries, updates the
 * agreement, and only then posts the settlement to the service. The form-level fields carry the
 * request, response and config between these handlers, so Accept relies on an earlier successful
 * lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelvinixCore;
using MelvinixDataLib;
using melvinix;
using System.Threading.Tasks;
using DevExpress.XtraEditors;


namespace BelroRo
{
    public partial class frmRequestSettlement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set before the form is shown; Load copies it into the request, and a successful lookup
        /// overwrites it with the id the user actually queried.
        /// </summary>
        public int LayById = 0;
        RestClasses.GetLayBySettlementRequest request = new RestClasses.GetLayBySettlementRequest();
        RestClasses.LayBySettlement LBS = new RestClasses.LayBySettlement();
        /// <summary>
        /// Holds the last lookup result; Accept reads TotalRepay, Moolah and Discount from it.
        /// </summary>
        RestClasses.GetLayBySettlementResponse Resp = new RestClasses.GetLayBySettlementResponse();
        /// <summary>
        /// Shared data context: the agreement loaded in Accept is changed and submitted through
        /// this same instance, so it must not be replaced between the query and SubmitChanges.
        /// </summary>
        MelvinixDataContext FDB = new MelvinixDataContext();
        LBConfig Conf = new LBConfig();
        string ApiKey = "";
        public string CustomerNumber = "";
        RestClasses.LayBySettlementPayment LBSP = new RestClasses.LayBySettlementPayment();
        RestClasses.LayBySettlementPaymentRequest Prequest = new RestClasses.LayBySettlementPaymentRequest();
        RestClasses.LayBySettlementPaymentResponse PResp = new RestClasses.LayBySettlementPaymentResponse();


        /// <summary>
        /// Becomes true only after the remote settlement post succeeds.
        /// </summary>
        public bool PaymentTaken = false;
        public frmRequestSettlement()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void frmRequestSettlement_Load(object sender, EventArgs e)
        {
            FDB = new MelvinixDataContext();
            // The first config row supplies the API key here and the supplier and customer account
            // numbers used when posting in Accept.
            Conf = FDB.LBConfigs.FirstOrDefault();
            ApiKey = Conf.APIKey;
            request = new RestClasses.GetLayBySettlementRequest();
            request.ApiKey = ApiKey;
            request.LayById = LayById;
            request.ByUser = melvinix.PubClass.PUserName;
            // Binding the request object lets the user edit the LayBy Id in the text box before
            // requesting a settlement.
            bsGetLayBySettlementRequest.DataSource = request;
            dePaymentDate.DateTime = DateTime.Now;
        }

        private async void btnGetSettlement_Click(object sender, EventArgs e)
        {
            // Validate pushes any pending edit in the LayBy Id box into the bound request before
            // Current is read.
            Validate();
            request = (RestClasses.GetLayBySettlementRequest)bsGetLayBySettlementRequest.Current;
            // Accept is offered again only for a settlement this lookup returns.
            btnAccept.Visible = false;
            Resp = new RestClasses.GetLayBySettlementResponse();
            Resp = await GetSettlement();
            if (Resp == null)
            {
                XtraMessageBox.Show("Error", "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Resp.CallStatusFlag == RestClasses.CallStatusFlag.Failure)
            {
                XtraMessageBox.Show(Resp.Message,"Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A positive bonus pre-ticks the credit box, e.g. Moolah 25.00 ticks it and 0 leaves
            // it clear; the user can still change it before accepting.
            chkBonusToClient.Checked = Resp.layBySettlement.Moolah > 0;

            bsLayBySettlement.DataSource = Resp.layBySettlement;
            // Accept appears only after a successful settlement lookup, so Resp.layBySettlement is
            // filled before Accept can run, and settles the lay-by it was looked up for.
            LayById = request.LayById;
            btnAccept.Visible = true;
        }
        

        
        private async Task<RestClasses.GetLayBySettlementResponse> GetSettlement()
        {
            return await RestService.RequestSettlement(request);
        }

        private async void btnAccept_Click(object sender, EventArgs e)
        {
            DialogResult Response = XtraMessageBox.Show("Continue to Accept this Settlement?", "Accept", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (Response == DialogResult.Yes)
            {
                double PaymentAmount = 0;
                DateTime PaymentDate = dePaymentDate.DateTime;
                MelvinixCore.frmPaymentC PMT = new MelvinixCore.frmPaymentC();
                PMT.CustomerNumber = CustomerNumber;
                PMT.LayByPayment = true;
                // Rounding happens before the float cast, so a TotalRepay of 1234.567 becomes
                // 1234.57; the float may hold about 1234.5699, which the later
                // Math.Round(PaymentAmount, 2) calls bring back to 1234.57.
                PMT.LayByAmount = (float)Math.Round(Resp.layBySettlement.TotalRepay, 2);
                PaymentAmount = PMT.LayByAmount;
                PMT.LayByID = LayById;
                PMT.PaymentFrom = MelvinixCore.clsPaymentProcessing.PaymentFrom.LayBy;
                PMT.PType = MelvinixCore.clsPaymentProcessing.PaymentTypePayment.LayBy;

                //show the payment to the user
                PMT.ShowDialog();

                // Nothing is posted unless the payment dialog reports paid; in that case Accept
                // stays visible so the user can try again.
                if (PMT.fPaid)
                    try
                    {
                        //Suppliers
                        string CreditorsAccNumber = Conf.LBSupplierAccount.Trim();

                        // The supplier journal takes the amount negated, e.g. -1234.57, while the
                        // payable entry below takes it as a positive decimal.
                        MelvinixDataLib.FinancialDLLinq.InsertSupplierJournal(CreditorsAccNumber, "Lay-By Settlement", LayById.ToString(), Math.Round(PaymentAmount, 2) * -1
                                , CustomerNumber
                                , PaymentDate, true, "QuaraRio", "Lay-by Settlement", 0.0, PubClass.PUserName);

                        MelvinixDataLib.FinancialDLLinq.InsertAccPayable(
                            CreditorsAccNumber,
                            LayById.ToString(), //ref1
                            PaymentDate,       //refdate1
                            CustomerNumber,    //ref2Txt
                            PaymentDate,      //ref2Date
                            LayById.ToString(), //ref3Txt
                            PaymentDate,       //ref3Date
                            0.0, //Discount
                            0.0, 0.0, //PayAmount, UnAlloc
                            PaymentDate,       //DueDate
                            PaymentDate,       //PaymentDate
                            PaymentDate,       //UnAllocPaymentDate
                            "", //PaymentRef
                            false, false, false,     //DiscTaxable, PmtTaxable, UnAllocTaxable
                            0.0, 0, false, 0, Convert.ToDecimal(Math.Round(PaymentAmount, 2)), false, 0.0, 0.0, 0.0, 0.0, false);

                        MelvinixDataLib.FinancialDLLinq.InsertLayByPayment(CustomerNumber, PaymentDate, PMT.rstReceiptNumber, Math.Round(PaymentAmount, 2), LayById, PubClass.PUserName, "Payment");

                        // Finds the payment row just inserted by its lay-by id and receipt number;
                        // if none matches, RecordID is the default value and is sent to the
                        // service as is.
                        var RecordID = FDB.LBPayments.Where(x => x.LayByID == LayById && x.ReceiptNumber == PMT.rstReceiptNumber).Select(x => x.Id).FirstOrDefault();

                        //Update LayBy

                        MelvinixDataLib.LayByAgreement LB = FDB.LayByAgreements.Where(x => x.LayById == LayById).FirstOrDefault();

                        // The two bonus postings carry equal and opposite amounts, e.g. 25.00
                        // against the invoice number on the configured customer account and -25.00
                        // against the agreement number on the client's own account.
                        if(chkBonusToClient.Checked == true)
                        {
                            //Post the Bonus amount here for the AgreementNumber and the InvoiceNumber
                            string DebtorsAccNumber = Conf.LBCustomerAccount;
                            //Post to the InvoiceNumber which is the control
                            MelvinixDataLib.FinancialDLLinq.InsertCustJournalPosted(DebtorsAccNumber, PaymentDate, "LBBonus", LB.InvoiceNumber, Math.Round(Resp.layBySettlement.Moolah, 2), LB.InvoiceNumber + "/" + LB.AgreementNumber, "PFLayBy", 0, PubClass.PUserName);
                            //Post to the AgreementNumber, which is the Credit to match the entry
                            MelvinixDataLib.FinancialDLLinq.InsertCustJournalPosted(CustomerNumber.ToUpper().Trim(), PaymentDate, "LBBonus", LB.AgreementNumber, Math.Round(Resp.layBySettlement.Moolah, 2) * -1, LB.InvoiceNumber, "PFLayBy", 0, PubClass.PUserName);
                        }
                        
                        // These agreement fields use the same rounded amounts that are sent to the
                        // service below, keeping both records in step.
                        LB.SettlementAmount = Convert.ToDecimal(Math.Round(PaymentAmount, 2));
                        LB.DiscountAmount = Convert.ToDecimal(Math.Round(Resp.layBySettlement.Discount, 2));
                        LB.TransSettleDate = PaymentDate;
                        LB.TransSettled = true;
                        LB.BonusAmount = Convert.ToDecimal(Math.Round(Resp.layBySettlement.Moolah, 2));
                        LB.BonusCreditToClient = chkBonusToClient.Checked;
                        LB.TransItemReleased = true;
                        LB.TransItemReleaseDate = DateTime.Now;

                        // Local journals and the agreement update are saved here, before the
                        // remote post, so a null or failure response from the service returns with
                        // them already stored and PaymentTaken still false.
                        FDB.SubmitChanges();

                        LBSP = new RestClasses.LayBySettlementPayment();
                        LBSP.PaymentDate = PaymentDate;
                        LBSP.RecordID = RecordID;
                        LBSP.BonusAmount = Math.Round(Resp.layBySettlement.Moolah, 2);
                        LBSP.BonusCreditToClient = chkBonusToClient.Checked;
                        LBSP.DiscountAmount = Math.Round(Resp.layBySettlement.Discount, 2);
                        LBSP.LayById = LayById;
                        LBSP.SettlementAmount = Math.Round(PaymentAmount, 2);
                        Prequest = new RestClasses.LayBySettlementPaymentRequest();
                        Prequest.ApiKey = ApiKey;
                        Prequest.ByUser = melvinix.PubClass.PUserName;
                        Prequest.LBSettlementPayment = LBSP;

                        PResp = new RestClasses.LayBySettlementPaymentResponse();

                        // Prequest must be fully built before this call, as PostSettlement reads
                        // the field rather than taking a parameter.
                        PResp = await PostSettlement();

                        if (PResp == null)
                        {
                            XtraMessageBox.Show("Error", "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (PResp.CallStatusFlag == RestClasses.CallStatusFlag.Failure)
                        {
                            XtraMessageBox.Show(PResp.Message,"Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        XtraMessageBox.Show("Settlement Payment Processed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnAccept.Visible = false;
                        PaymentTaken = true;
                        
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Runs on success, failure and early return alike, so a further accept
                        // needs a fresh settlement lookup.
                        btnAccept.Visible = false;
                    }
            }
        }

        private async Task<RestClasses.LayBySettlementPaymentResponse> PostSettlement()
        {
            // Sends the request assembled in Accept; a null result is handled by the caller as a
            // generic error.
            return await RestService.PostSettlementPayment(Prequest);
        }
    }
}
