/*
 * Builds a lay-by quote from an invoice amount, a deposit and a 3, 6 or 12 month term, sends it to
 * a REST service and shows the returned schedule. The invoice and deposit boxes edit LR, the
 * current item of bsLayByCalcRequest, which is attached to request as its LBRequest. Each change
 * to LR recomputes the deposit from a percentage, keeping a typed deposit only while it is above
 * that minimum. Calculate sends request and binds the response's LBDetail to the summary boxes and
 * to the grid. Print renders the last LBDetail.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using BelroRo.Reports;
using static BelroRo.RestClasses;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BelroRo
{
    public class frmLayByQuote : XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnCloseInvForm;
        private DevExpress.XtraEditors.RadioGroup rgTerms;
        private DevExpress.XtraEditors.TextEdit txtLBInvoiceAmount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDeposit;
        private DevExpress.XtraEditors.TextEdit txtInvoiceAmount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.BindingSource bsLayByCalcRequest;
        private System.Windows.Forms.BindingSource bsLayByDetail;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsAList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitODate;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colOutstandingCaptial;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colAddDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colOutstandingBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private System.Windows.Forms.BindingSource bsCalucateLayByRepaymentRequest;
        private System.Windows.Forms.BindingSource bsCalucateLayByRepaymentResponse;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts at 3 to match rgTerms' initial EditValue of 3.
        /// </summary>
        int Terms = 3;
        LayByCalcRequest LR = new LayByCalcRequest();
        LayByDetail LD = new LayByDetail();
        LayBySettlement LBS = new LayBySettlement();

        /// <summary>
        /// Sent on Calculate; its LBRequest must point at LR for the edited values to go out.
        /// </summary>
        CalucateLayByRepaymentRequest request = new CalucateLayByRepaymentRequest();
        CalucateLayByRepaymentResponse Resp = new CalucateLayByRepaymentResponse();
        MelvinixDataLib.MelvinixDataContext FDB = new MelvinixDataLib.MelvinixDataContext();
        MelvinixDataLib.LBConfig Conf = new MelvinixDataLib.LBConfig();
        string ApiKey = "";
        /// <summary>
        /// True while the deposit box's value should be treated as typed by the user rather than
        /// computed.
        /// </summary>
        bool ChangeByText = false;
        public frmLayByQuote()
        {
            InitializeComponent();
            bsLayByCalcRequest.CurrencyManager.ItemChanged += new ItemChangedEventHandler(CurrencyManagerLayBy_ItemChanged);
        }
        private void frmLayByQuote_Load(object sender, EventArgs e)
        {
            // Only the first config row is read, and one must exist before its APIKey is taken.
            Conf = FDB.LBConfigs.FirstOrDefault();
            ApiKey = Conf.APIKey;
            this.request = new CalucateLayByRepaymentRequest();
            bsCalucateLayByRepaymentRequest.AddNew();
            bsCalucateLayByRepaymentRequest.DataSource = this.request;
            LR = new LayByCalcRequest();
            request.ApiKey = ApiKey;
            request.ByUser = melvinix.PubClass.PUserName;

            bsLayByCalcRequest.Clear();
            bsLayByCalcRequest.AddNew();
            // LR becomes the very object the text boxes edit, so typed values appear on it without
            // copying.
            LR = (LayByCalcRequest)bsLayByCalcRequest.Current;
            LR.Terms = Terms;
            LR.Deposit = 1;
            LR.InvoiceAmount = 2;
            request.LBRequest = LR;
        }
        /// <summary>
        /// Maps the selected index to months: 0 gives 3, 1 gives 6, 2 gives 12; any other index
        /// leaves Terms as it was.
        /// </summary>
        private void rgTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rd = sender as RadioGroup;
            if (rd != null)
            {
                switch (rd.SelectedIndex)
                {
                    case 0:
                        Terms = 3;
                        break;
                    case 1:
                        Terms = 6;
                        break;
                    case 2:
                        Terms = 12;
                        break;
                }
            }

            LR.Terms = Terms;
        }
        /// <summary>
        /// Recomputes the deposit whenever the bound LR item changes.
        /// </summary>
        private void CurrencyManagerLayBy_ItemChanged(object sender, ItemChangedEventArgs e)
        {

            if (e == null)
            {
                return;
            }
            // Index -1 is what the currency manager reports for a whole-list reset, such as the
            // ResetBindings call below, so skipping it stops this handler from re-entering itself.
            if (e.Index == -1)
            {
                return;
            }
            // DPer is a percentage: an invoice of 1000 with DPer 10 gives a minimum deposit of
            // 100.00.
            double DPer = clsLBGeneral.GetDepositPercentages();
            double InvAmt = LR.InvoiceAmount;

            double Dep = Math.Round(InvAmt * DPer / 100, 2);

            // A typed deposit overrides the minimum only if larger: typing 150 keeps 150, typing
            // 80 is raised back to 100.
            if (ChangeByText == true)
            {
                if (Convert.ToDouble(txtDeposit.Text) > Dep)
                {
                    Dep = Convert.ToDouble(txtDeposit.Text);
                }
            }

            LR.Deposit = Dep;
            // Pushes the new Deposit back into the text boxes, since it was set on the object and
            // not through the editor.
            bsLayByCalcRequest.ResetBindings(true);
            // The reset above raises the deposit's EditValueChanged; the deposit counts as typed only
            // while it is a typed one kept above the minimum.
            ChangeByText = Dep > Math.Round(InvAmt * DPer / 100, 2);
        }
        private void btnCloseInvForm_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            // Commits any pending edit in the text boxes into LR before it is attached to the
            // request.
            bsLayByCalcRequest.EndEdit();
            LR = (LayByCalcRequest)bsLayByCalcRequest.Current;
            request.LBRequest = LR;
            this.Validate();

            bsCalucateLayByRepaymentRequest.EndEdit();
            request = (CalucateLayByRepaymentRequest)bsCalucateLayByRepaymentRequest.Current;
            // The key is set again on whichever object the binding source now holds.
            request.ApiKey = ApiKey;
            Resp = new CalucateLayByRepaymentResponse();
            // The await resumes on the UI thread, so the bindings below are updated from that
            // thread.
            Resp = await GetQuote();
            // A null response means the call produced nothing, as opposed to a Failure answer
            // carrying a message.
            if (Resp == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error", "LayBy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (Resp.CallStatusFlag == CallStatusFlag.Failure)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Resp.Message, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // The LayBy amount is shown without the service's fixed fee.
                    Resp.LBDetail.PFInvoice = Resp.LBDetail.PFInvoice - Resp.LBDetail.XFee;

                    bsCalucateLayByRepaymentResponse.DataSource = Resp;
                    // bsAList takes the AList member of bsLayByDetail, so this one assignment also
                    // fills the schedule grid.
                    bsLayByDetail.DataSource = Resp.LBDetail;
                }
            }
        }
        async Task<CalucateLayByRepaymentResponse> GetQuote()
        {
            return await RestService.RequestQuote(request);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Returns only when a quote call gave back null; otherwise it prints the LBDetail of
            // the last response.
            if (Resp == null)
            {
                return;
            }
            rptLyaByQuote rp = new rptLyaByQuote();
            rp.DisplayName = "LayBy Quotation";
            rp.bsData.DataSource = Resp.LBDetail;
            ReportPrintTool pt = new ReportPrintTool(rp);
            pt.PreviewForm.Size = new Size(746, 621);
            pt.ShowPreviewDialog();
            // The preview is modal, so the tool is disposed only after the user closes it.
            pt.Dispose();
        }
        /// <summary>
        /// Leaving the invoice box drops the typed-deposit state, so the next recalculation starts
        /// again from the minimum deposit.
        /// </summary>
        private void txtInvoiceAmount_MouseLeave(object sender, EventArgs e)
        {
            ChangeByText = false;
        }
        private void txtDeposit_EditValueChanged(object sender, EventArgs e)
        {
            ChangeByText = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the invoice and deposit boxes to bsLayByCalcRequest, the result boxes to
        /// bsLayByDetail and the grid to bsAList, and wires the events handled above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLayByQuote));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseInvForm = new DevExpress.XtraEditors.SimpleButton();
            this.rgTerms = new DevExpress.XtraEditors.RadioGroup();
            this.txtLBInvoiceAmount = new DevExpress.XtraEditors.TextEdit();
            this.bsLayByDetail = new System.Windows.Forms.BindingSource();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeposit = new DevExpress.XtraEditors.TextEdit();
            this.bsLayByCalcRequest = new System.Windows.Forms.BindingSource();
            this.bsCalucateLayByRepaymentRequest = new System.Windows.Forms.BindingSource();
            this.txtInvoiceAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsAList = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDebitODate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutstandingCaptial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutstandingBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsCalucateLayByRepaymentResponse = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLBInvoiceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByCalcRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalucateLayByRepaymentRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalucateLayByRepaymentResponse)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnCloseInvForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 435);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(676, 36);
            this.panelControl1.TabIndex = 5;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(575, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(99, 32);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCloseInvForm
            // 
            this.btnCloseInvForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCloseInvForm.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseInvForm.Image")));
            this.btnCloseInvForm.Location = new System.Drawing.Point(2, 2);
            this.btnCloseInvForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseInvForm.Name = "btnCloseInvForm";
            this.btnCloseInvForm.Size = new System.Drawing.Size(105, 32);
            this.btnCloseInvForm.TabIndex = 8;
            this.btnCloseInvForm.Text = "Close";
            this.btnCloseInvForm.Click += new System.EventHandler(this.btnCloseInvForm_Click);
            // 
            // rgTerms
            // 
            this.rgTerms.EditValue = 3;
            this.rgTerms.Location = new System.Drawing.Point(12, 12);
            this.rgTerms.Name = "rgTerms";
            this.rgTerms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTerms.Properties.Appearance.Options.UseBackColor = true;
            this.rgTerms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTerms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "3 Months"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "6 Months"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "12 Months")});
            this.rgTerms.Size = new System.Drawing.Size(280, 29);
            this.rgTerms.TabIndex = 6;
            this.rgTerms.SelectedIndexChanged += new System.EventHandler(this.rgTerms_SelectedIndexChanged);
            // 
            // txtLBInvoiceAmount
            // 
            this.txtLBInvoiceAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByDetail, "PFInvoice", true));
            this.txtLBInvoiceAmount.EditValue = 0d;
            this.txtLBInvoiceAmount.Location = new System.Drawing.Point(154, 85);
            this.txtLBInvoiceAmount.Name = "txtLBInvoiceAmount";
            this.txtLBInvoiceAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLBInvoiceAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLBInvoiceAmount.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtLBInvoiceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLBInvoiceAmount.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtLBInvoiceAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLBInvoiceAmount.Properties.Mask.EditMask = "n2";
            this.txtLBInvoiceAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLBInvoiceAmount.Size = new System.Drawing.Size(109, 22);
            this.txtLBInvoiceAmount.TabIndex = 19;
            // 
            // bsLayByDetail
            // 
            this.bsLayByDetail.DataSource = typeof(BelroRo.RestClasses.LayByDetail);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(68, 88);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 16);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "LayBy Amount";
            // 
            // txtDeposit
            // 
            this.txtDeposit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByCalcRequest, "Deposit", true));
            this.txtDeposit.EditValue = 0d;
            this.txtDeposit.Location = new System.Drawing.Point(349, 47);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDeposit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDeposit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtDeposit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDeposit.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtDeposit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDeposit.Properties.Mask.EditMask = "n2";
            this.txtDeposit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDeposit.Size = new System.Drawing.Size(109, 22);
            this.txtDeposit.TabIndex = 15;
            this.txtDeposit.EditValueChanged += new System.EventHandler(this.txtDeposit_EditValueChanged);
            // 
            // bsLayByCalcRequest
            // 
            this.bsLayByCalcRequest.DataSource = typeof(BelroRo.RestClasses.LayByCalcRequest);
            // 
            // bsCalucateLayByRepaymentRequest
            // 
            this.bsCalucateLayByRepaymentRequest.DataSource = typeof(BelroRo.RestClasses.CalucateLayByRepaymentRequest);
            // 
            // txtInvoiceAmount
            // 
            this.txtInvoiceAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByCalcRequest, "InvoiceAmount", true));
            this.txtInvoiceAmount.EditValue = 0d;
            this.txtInvoiceAmount.Location = new System.Drawing.Point(154, 47);
            this.txtInvoiceAmount.Name = "txtInvoiceAmount";
            this.txtInvoiceAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtInvoiceAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtInvoiceAmount.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtInvoiceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInvoiceAmount.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtInvoiceAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInvoiceAmount.Properties.Mask.EditMask = "n2";
            this.txtInvoiceAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInvoiceAmount.Size = new System.Drawing.Size(109, 22);
            this.txtInvoiceAmount.TabIndex = 14;
            this.txtInvoiceAmount.MouseLeave += new System.EventHandler(this.txtInvoiceAmount_MouseLeave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(301, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 16);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Deposit";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(60, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 16);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Invoice Amount";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(491, 43);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 29);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "Calculate";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByDetail, "MonthlyInstalment", true));
            this.textEdit9.EditValue = 0d;
            this.textEdit9.Location = new System.Drawing.Point(555, 121);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit9.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit9.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit9.Properties.Mask.EditMask = "n2";
            this.textEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit9.Size = new System.Drawing.Size(109, 22);
            this.textEdit9.TabIndex = 59;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(480, 124);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(69, 16);
            this.labelControl13.TabIndex = 58;
            this.labelControl13.Text = "Monthly Inst";
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByDetail, "TotalRepayable", true));
            this.textEdit10.EditValue = "0.00";
            this.textEdit10.Location = new System.Drawing.Point(349, 121);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit10.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit10.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit10.Properties.Mask.EditMask = "n2";
            this.textEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit10.Size = new System.Drawing.Size(109, 22);
            this.textEdit10.TabIndex = 57;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(275, 124);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 16);
            this.labelControl14.TabIndex = 56;
            this.labelControl14.Text = "Total Repay";
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByDetail, "WMMoolaPayment", true));
            this.textEdit11.EditValue = 0d;
            this.textEdit11.Location = new System.Drawing.Point(154, 121);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit11.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit11.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit11.Properties.Mask.EditMask = "n2";
            this.textEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit11.Size = new System.Drawing.Size(109, 22);
            this.textEdit11.TabIndex = 55;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(24, 124);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(124, 16);
            this.labelControl15.TabIndex = 53;
            this.labelControl15.Text = "End Term Refundable";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByDetail, "TotalCost", true));
            this.textEdit6.EditValue = "0.00";
            this.textEdit6.Location = new System.Drawing.Point(349, 85);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit6.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.Mask.EditMask = "n2";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit6.Size = new System.Drawing.Size(109, 22);
            this.textEdit6.TabIndex = 49;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(285, 88);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 16);
            this.labelControl10.TabIndex = 48;
            this.labelControl10.Text = "Total Cost";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsAList;
            this.gridControl1.Location = new System.Drawing.Point(12, 168);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(652, 260);
            this.gridControl1.TabIndex = 60;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsAList
            // 
            this.bsAList.DataMember = "AList";
            this.bsAList.DataSource = this.bsLayByDetail;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDebitODate,
            this.colMonth,
            this.colOutstandingCaptial,
            this.colDiscount,
            this.colAddDiscount,
            this.colPayment,
            this.colOutstandingBalance,
            this.colStatus});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDebitODate
            // 
            this.colDebitODate.DisplayFormat.FormatString = "d";
            this.colDebitODate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDebitODate.FieldName = "DebitODate";
            this.colDebitODate.Name = "colDebitODate";
            this.colDebitODate.OptionsColumn.AllowEdit = false;
            this.colDebitODate.OptionsColumn.AllowFocus = false;
            this.colDebitODate.OptionsColumn.AllowSize = false;
            this.colDebitODate.OptionsColumn.FixedWidth = true;
            this.colDebitODate.OptionsColumn.ReadOnly = true;
            this.colDebitODate.Visible = true;
            this.colDebitODate.VisibleIndex = 0;
            this.colDebitODate.Width = 80;
            // 
            // colMonth
            // 
            this.colMonth.DisplayFormat.FormatString = "{0:N0}";
            this.colMonth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth.FieldName = "Month";
            this.colMonth.Name = "colMonth";
            this.colMonth.OptionsColumn.AllowEdit = false;
            this.colMonth.OptionsColumn.AllowFocus = false;
            this.colMonth.OptionsColumn.AllowSize = false;
            this.colMonth.OptionsColumn.FixedWidth = true;
            this.colMonth.OptionsColumn.ReadOnly = true;
            this.colMonth.Visible = true;
            this.colMonth.VisibleIndex = 1;
            this.colMonth.Width = 50;
            // 
            // colOutstandingCaptial
            // 
            this.colOutstandingCaptial.Caption = "Capital";
            this.colOutstandingCaptial.DisplayFormat.FormatString = "{0:N2}";
            this.colOutstandingCaptial.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutstandingCaptial.FieldName = "OutstandingCaptial";
            this.colOutstandingCaptial.Name = "colOutstandingCaptial";
            this.colOutstandingCaptial.OptionsColumn.AllowEdit = false;
            this.colOutstandingCaptial.OptionsColumn.AllowFocus = false;
            this.colOutstandingCaptial.OptionsColumn.AllowSize = false;
            this.colOutstandingCaptial.OptionsColumn.FixedWidth = true;
            this.colOutstandingCaptial.OptionsColumn.ReadOnly = true;
            this.colOutstandingCaptial.Visible = true;
            this.colOutstandingCaptial.VisibleIndex = 2;
            this.colOutstandingCaptial.Width = 80;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "Discount";
            this.colDiscount.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowEdit = false;
            this.colDiscount.OptionsColumn.AllowFocus = false;
            this.colDiscount.OptionsColumn.AllowSize = false;
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 3;
            this.colDiscount.Width = 80;
            // 
            // colAddDiscount
            // 
            this.colAddDiscount.Caption = "Add Disc";
            this.colAddDiscount.DisplayFormat.FormatString = "{0:N2}";
            this.colAddDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddDiscount.FieldName = "AddDiscount";
            this.colAddDiscount.Name = "colAddDiscount";
            this.colAddDiscount.OptionsColumn.AllowEdit = false;
            this.colAddDiscount.OptionsColumn.AllowFocus = false;
            this.colAddDiscount.OptionsColumn.AllowSize = false;
            this.colAddDiscount.OptionsColumn.FixedWidth = true;
            this.colAddDiscount.OptionsColumn.ReadOnly = true;
            this.colAddDiscount.Visible = true;
            this.colAddDiscount.VisibleIndex = 4;
            this.colAddDiscount.Width = 80;
            // 
            // colPayment
            // 
            this.colPayment.DisplayFormat.FormatString = "{0:N2}";
            this.colPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayment.FieldName = "Payment";
            this.colPayment.Name = "colPayment";
            this.colPayment.OptionsColumn.AllowEdit = false;
            this.colPayment.OptionsColumn.AllowFocus = false;
            this.colPayment.OptionsColumn.AllowSize = false;
            this.colPayment.OptionsColumn.FixedWidth = true;
            this.colPayment.OptionsColumn.ReadOnly = true;
            this.colPayment.Visible = true;
            this.colPayment.VisibleIndex = 5;
            // 
            // colOutstandingBalance
            // 
            this.colOutstandingBalance.Caption = "Balance";
            this.colOutstandingBalance.DisplayFormat.FormatString = "{0:N2}";
            this.colOutstandingBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutstandingBalance.FieldName = "OutstandingBalance";
            this.colOutstandingBalance.Name = "colOutstandingBalance";
            this.colOutstandingBalance.OptionsColumn.AllowEdit = false;
            this.colOutstandingBalance.OptionsColumn.AllowFocus = false;
            this.colOutstandingBalance.OptionsColumn.AllowSize = false;
            this.colOutstandingBalance.OptionsColumn.FixedWidth = true;
            this.colOutstandingBalance.OptionsColumn.ReadOnly = true;
            this.colOutstandingBalance.Visible = true;
            this.colOutstandingBalance.VisibleIndex = 6;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // bsCalucateLayByRepaymentResponse
            // 
            this.bsCalucateLayByRepaymentResponse.DataSource = typeof(BelroRo.RestClasses.CalucateLayByRepaymentResponse);
            // 
            // frmLayByQuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 471);
            this.ControlBox = false;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.textEdit9);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textEdit10);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEdit11);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEdit6);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtLBInvoiceAmount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtDeposit);
            this.Controls.Add(this.txtInvoiceAmount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.rgTerms);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmLayByQuote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LayBy Quote";
            this.Load += new System.EventHandler(this.frmLayByQuote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLBInvoiceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByCalcRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalucateLayByRepaymentRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCalucateLayByRepaymentResponse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
