namespace BelroRo
{
    partial class ctrlReports
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region XtraUserControl Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlReports));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLBAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayByAgreement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsLayByAgreement = new System.Windows.Forms.BindingSource();
            this.gvPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnViewPayment = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colJournalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayByID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colByUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayByAgreement1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvAgreement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewAgreement = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLayByStatusId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeposit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountRepayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstalmentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstalmentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstInstallmentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalInstallmentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmountPayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmountPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransSettled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransSettleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransItemReleased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransItemReleaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepSignature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientSignature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountHolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsuranceRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaysSinceLastPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAgreements = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceLoyaty = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBranchPayments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePaymentAnalysis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAgreementBranchBalances = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.tcMB = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.rgAgreementOptions = new DevExpress.XtraEditors.RadioGroup();
            this.pgpProcessBalances = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bsLayByNotCancelledMB = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAgreementNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellphone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPINQuestion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.pgpProcessLoyalty = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnLoadLB = new DevExpress.XtraEditors.SimpleButton();
            this.chkByDateLBL = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDateLL = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bsLaybyPaymentAnalysis = new System.Windows.Forms.BindingSource();
            this.gvBranchPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecordId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClient1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayByID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colByUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.pgpLBPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnProcessPayments = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bsDebtorReport = new System.Windows.Forms.BindingSource();
            this.gvDebtorsRep = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewPaymentCust = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsOuts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintPFSettlements = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            this.rgActiveOnly = new DevExpress.XtraEditors.RadioGroup();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPaymentA = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.bsAgreementsBranchBalances = new System.Windows.Forms.BindingSource();
            this.gvBranchBalances = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJournalId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranch1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportToExlsx = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.pgbBranchBalances = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnProcessBranchBalances = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.bsLaybyDebtorAnalysis = new System.Windows.Forms.BindingSource();
            this.gvExportDebtBalances = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJournalDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefInv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayByID5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMapped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentRef1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuplicatePaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.rgDebtortBalance = new DevExpress.XtraEditors.RadioGroup();
            this.chkExcludeCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.btnExportXlsxDebtortBalances = new DevExpress.XtraEditors.SimpleButton();
            this.deLastBalanceAt = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnProcessDebtorBalances = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportToExlsxCreditor = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.pgbBranchCreditorBalances = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnProcessBranchCreditorBalances = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bgwProcessAgreements = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadLBLoyalty = new System.ComponentModel.BackgroundWorker();
            this.bgwPayments = new System.ComponentModel.BackgroundWorker();
            this.bgwProcessPayments = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.bgwBranchBalances = new System.ComponentModel.BackgroundWorker();
            this.bsBranchCreditorBalances = new System.Windows.Forms.BindingSource();
            this.colLBPaymentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranch2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatePaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidToPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMapped1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentVoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentSplit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSplitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentRef2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwBranchCreditorBalances = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMB)).BeginInit();
            this.tcMB.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAgreementOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByNotCancelledMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDateLBL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDateLL)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLaybyPaymentAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDebtorReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebtorsRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewPaymentCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgActiveOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaymentA)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementsBranchBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.xtraTabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLaybyDebtorAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportDebtBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDebtortBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLastBalanceAt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLastBalanceAt.Properties)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchCreditorBalances)).BeginInit();
            this.SuspendLayout();
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID1,
            this.colLayById1,
            this.colItemCode,
            this.colDescription,
            this.colSerialNumber,
            this.colLBAmount,
            this.colLayByAgreement});
            this.gvItems.GridControl = this.gridControl1;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsView.ShowGroupPanel = false;
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            // 
            // colLayById1
            // 
            this.colLayById1.FieldName = "LayById";
            this.colLayById1.Name = "colLayById1";
            // 
            // colItemCode
            // 
            this.colItemCode.FieldName = "ItemCode";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 2;
            // 
            // colLBAmount
            // 
            this.colLBAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colLBAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLBAmount.FieldName = "LBAmount";
            this.colLBAmount.Name = "colLBAmount";
            this.colLBAmount.OptionsColumn.AllowEdit = false;
            this.colLBAmount.OptionsColumn.AllowFocus = false;
            this.colLBAmount.OptionsColumn.AllowSize = false;
            this.colLBAmount.OptionsColumn.FixedWidth = true;
            this.colLBAmount.OptionsColumn.ReadOnly = true;
            this.colLBAmount.Visible = true;
            this.colLBAmount.VisibleIndex = 3;
            this.colLBAmount.Width = 50;
            // 
            // colLayByAgreement
            // 
            this.colLayByAgreement.FieldName = "LayByAgreement";
            this.colLayByAgreement.Name = "colLayByAgreement";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsLayByAgreement;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.gvItems;
            gridLevelNode1.RelationName = "LBItems";
            gridLevelNode2.LevelTemplate = this.gvPayments;
            gridLevelNode2.RelationName = "LBPayments";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gvAgreement;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewAgreement,
            this.bbtnViewInvoice,
            this.btnViewPayment});
            this.gridControl1.Size = new System.Drawing.Size(914, 470);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayments,
            this.gvAgreement,
            this.gvItems});
            // 
            // bsLayByAgreement
            // 
            this.bsLayByAgreement.DataSource = typeof(MelvinixDataLib.LayByAgreement);
            // 
            // gvPayments
            // 
            this.gvPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colClient,
            this.colJournalDate,
            this.colReceiptNumber,
            this.colJournalType,
            this.colAmount,
            this.colLayByID2,
            this.colByUser,
            this.colLayByAgreement1});
            this.gvPayments.GridControl = this.gridControl1;
            this.gvPayments.Name = "gvPayments";
            this.gvPayments.OptionsView.ColumnAutoWidth = false;
            this.gvPayments.OptionsView.ShowFooter = true;
            this.gvPayments.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colClient
            // 
            this.colClient.FieldName = "Client";
            this.colClient.Name = "colClient";
            // 
            // colJournalDate
            // 
            this.colJournalDate.Caption = "Journal Date";
            this.colJournalDate.FieldName = "JournalDate";
            this.colJournalDate.Name = "colJournalDate";
            this.colJournalDate.OptionsColumn.AllowEdit = false;
            this.colJournalDate.OptionsColumn.AllowFocus = false;
            this.colJournalDate.OptionsColumn.AllowSize = false;
            this.colJournalDate.OptionsColumn.FixedWidth = true;
            this.colJournalDate.OptionsColumn.ReadOnly = true;
            this.colJournalDate.Visible = true;
            this.colJournalDate.VisibleIndex = 0;
            this.colJournalDate.Width = 85;
            // 
            // colReceiptNumber
            // 
            this.colReceiptNumber.Caption = "Receipt #";
            this.colReceiptNumber.ColumnEdit = this.btnViewPayment;
            this.colReceiptNumber.FieldName = "ReceiptNumber";
            this.colReceiptNumber.Name = "colReceiptNumber";
            this.colReceiptNumber.OptionsColumn.AllowSize = false;
            this.colReceiptNumber.OptionsColumn.FixedWidth = true;
            this.colReceiptNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colReceiptNumber.Visible = true;
            this.colReceiptNumber.VisibleIndex = 2;
            this.colReceiptNumber.Width = 120;
            // 
            // btnViewPayment
            // 
            this.btnViewPayment.AutoHeight = false;
            this.btnViewPayment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnViewPayment.Name = "btnViewPayment";
            // 
            // colJournalType
            // 
            this.colJournalType.Caption = "Journal Type";
            this.colJournalType.FieldName = "JournalType";
            this.colJournalType.Name = "colJournalType";
            this.colJournalType.OptionsColumn.AllowEdit = false;
            this.colJournalType.OptionsColumn.AllowFocus = false;
            this.colJournalType.OptionsColumn.AllowSize = false;
            this.colJournalType.OptionsColumn.FixedWidth = true;
            this.colJournalType.OptionsColumn.ReadOnly = true;
            this.colJournalType.Visible = true;
            this.colJournalType.VisibleIndex = 1;
            this.colJournalType.Width = 103;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowFocus = false;
            this.colAmount.OptionsColumn.AllowSize = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 80;
            // 
            // colLayByID2
            // 
            this.colLayByID2.FieldName = "LayByID";
            this.colLayByID2.Name = "colLayByID2";
            // 
            // colByUser
            // 
            this.colByUser.Caption = "By User";
            this.colByUser.FieldName = "ByUser";
            this.colByUser.Name = "colByUser";
            this.colByUser.OptionsColumn.AllowEdit = false;
            this.colByUser.OptionsColumn.AllowFocus = false;
            this.colByUser.OptionsColumn.AllowSize = false;
            this.colByUser.OptionsColumn.FixedWidth = true;
            this.colByUser.OptionsColumn.ReadOnly = true;
            this.colByUser.Visible = true;
            this.colByUser.VisibleIndex = 4;
            this.colByUser.Width = 130;
            // 
            // colLayByAgreement1
            // 
            this.colLayByAgreement1.FieldName = "LayByAgreement";
            this.colLayByAgreement1.Name = "colLayByAgreement1";
            // 
            // gvAgreement
            // 
            this.gvAgreement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colLayById,
            this.colCreateDate,
            this.colAgreementNumber,
            this.colLayByStatusId,
            this.colInvoiceNumber,
            this.colCustomerNumber,
            this.colInvoiceDate,
            this.colInvoiceAmount,
            this.colDeposit,
            this.colTerms,
            this.colAmountRepayable,
            this.colInstalmentAmount,
            this.colInstalmentMethod,
            this.colFirstInstallmentDate,
            this.colFinalInstallmentDate,
            this.colDealerAmountPayable,
            this.colDealerAmountPaid,
            this.colDealerPaymentDate,
            this.colDealerPaymentRef,
            this.colTransSettled,
            this.colTransSettleDate,
            this.colTransCancelled,
            this.colTransCancelDate,
            this.colTransItemReleased,
            this.colTransItemReleaseDate,
            this.colTitle,
            this.colFullName,
            this.colAddress,
            this.colIdNumber,
            this.colCellphone,
            this.colEmail,
            this.colRepSignature,
            this.colClientSignature,
            this.colGender,
            this.colBank,
            this.colAccountHolderName,
            this.colAccountNumber,
            this.colTown,
            this.colInsuranceRequired});
            this.gvAgreement.GridControl = this.gridControl1;
            this.gvAgreement.Name = "gvAgreement";
            this.gvAgreement.OptionsView.ColumnAutoWidth = false;
            this.gvAgreement.OptionsView.ShowGroupPanel = false;
            this.gvAgreement.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAgreement_RowClick);
            this.gvAgreement.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvAgreement_RowCellClick);
            this.gvAgreement.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAgreement_FocusedRowChanged);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colLayById
            // 
            this.colLayById.FieldName = "LayById";
            this.colLayById.Name = "colLayById";
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.AllowFocus = false;
            this.colCreateDate.OptionsColumn.AllowSize = false;
            this.colCreateDate.OptionsColumn.FixedWidth = true;
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 80;
            // 
            // colAgreementNumber
            // 
            this.colAgreementNumber.Caption = "Agreement #";
            this.colAgreementNumber.ColumnEdit = this.bbtnViewAgreement;
            this.colAgreementNumber.FieldName = "AgreementNumber";
            this.colAgreementNumber.Name = "colAgreementNumber";
            this.colAgreementNumber.OptionsColumn.AllowSize = false;
            this.colAgreementNumber.OptionsColumn.FixedWidth = true;
            this.colAgreementNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colAgreementNumber.Visible = true;
            this.colAgreementNumber.VisibleIndex = 0;
            this.colAgreementNumber.Width = 100;
            // 
            // bbtnViewAgreement
            // 
            this.bbtnViewAgreement.AutoHeight = false;
            this.bbtnViewAgreement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewAgreement.Name = "bbtnViewAgreement";
            this.bbtnViewAgreement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewAgreement_ButtonClick);
            // 
            // colLayByStatusId
            // 
            this.colLayByStatusId.FieldName = "LayByStatusId";
            this.colLayByStatusId.Name = "colLayByStatusId";
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.Caption = "Invoice #";
            this.colInvoiceNumber.ColumnEdit = this.bbtnViewInvoice;
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.OptionsColumn.AllowSize = false;
            this.colInvoiceNumber.OptionsColumn.FixedWidth = true;
            this.colInvoiceNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.VisibleIndex = 2;
            this.colInvoiceNumber.Width = 100;
            // 
            // bbtnViewInvoice
            // 
            this.bbtnViewInvoice.AutoHeight = false;
            this.bbtnViewInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewInvoice.Name = "bbtnViewInvoice";
            this.bbtnViewInvoice.Click += new System.EventHandler(this.bbtnViewInvoice_Click);
            // 
            // colCustomerNumber
            // 
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.Name = "colCustomerNumber";
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoiceDate.Name = "colInvoiceDate";
            // 
            // colInvoiceAmount
            // 
            this.colInvoiceAmount.FieldName = "InvoiceAmount";
            this.colInvoiceAmount.Name = "colInvoiceAmount";
            // 
            // colDeposit
            // 
            this.colDeposit.FieldName = "Deposit";
            this.colDeposit.Name = "colDeposit";
            // 
            // colTerms
            // 
            this.colTerms.Caption = "Terms";
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            this.colTerms.OptionsColumn.AllowEdit = false;
            this.colTerms.OptionsColumn.AllowFocus = false;
            this.colTerms.OptionsColumn.AllowSize = false;
            this.colTerms.OptionsColumn.FixedWidth = true;
            this.colTerms.OptionsColumn.ReadOnly = true;
            this.colTerms.Visible = true;
            this.colTerms.VisibleIndex = 6;
            this.colTerms.Width = 50;
            // 
            // colAmountRepayable
            // 
            this.colAmountRepayable.Caption = "Amount";
            this.colAmountRepayable.DisplayFormat.FormatString = "{0:N2}";
            this.colAmountRepayable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountRepayable.FieldName = "AmountRepayable";
            this.colAmountRepayable.Name = "colAmountRepayable";
            this.colAmountRepayable.OptionsColumn.AllowEdit = false;
            this.colAmountRepayable.OptionsColumn.AllowFocus = false;
            this.colAmountRepayable.OptionsColumn.AllowSize = false;
            this.colAmountRepayable.OptionsColumn.FixedWidth = true;
            this.colAmountRepayable.OptionsColumn.ReadOnly = true;
            this.colAmountRepayable.Visible = true;
            this.colAmountRepayable.VisibleIndex = 3;
            this.colAmountRepayable.Width = 85;
            // 
            // colInstalmentAmount
            // 
            this.colInstalmentAmount.Caption = "Instalment";
            this.colInstalmentAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colInstalmentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstalmentAmount.FieldName = "InstalmentAmount";
            this.colInstalmentAmount.Name = "colInstalmentAmount";
            this.colInstalmentAmount.OptionsColumn.AllowEdit = false;
            this.colInstalmentAmount.OptionsColumn.AllowFocus = false;
            this.colInstalmentAmount.OptionsColumn.AllowSize = false;
            this.colInstalmentAmount.OptionsColumn.FixedWidth = true;
            this.colInstalmentAmount.OptionsColumn.ReadOnly = true;
            this.colInstalmentAmount.Visible = true;
            this.colInstalmentAmount.VisibleIndex = 4;
            this.colInstalmentAmount.Width = 85;
            // 
            // colInstalmentMethod
            // 
            this.colInstalmentMethod.FieldName = "InstalmentMethod";
            this.colInstalmentMethod.Name = "colInstalmentMethod";
            // 
            // colFirstInstallmentDate
            // 
            this.colFirstInstallmentDate.Caption = "1st Inst";
            this.colFirstInstallmentDate.FieldName = "FirstInstallmentDate";
            this.colFirstInstallmentDate.Name = "colFirstInstallmentDate";
            this.colFirstInstallmentDate.OptionsColumn.AllowEdit = false;
            this.colFirstInstallmentDate.OptionsColumn.AllowFocus = false;
            this.colFirstInstallmentDate.OptionsColumn.AllowSize = false;
            this.colFirstInstallmentDate.OptionsColumn.FixedWidth = true;
            this.colFirstInstallmentDate.OptionsColumn.ReadOnly = true;
            this.colFirstInstallmentDate.Visible = true;
            this.colFirstInstallmentDate.VisibleIndex = 5;
            this.colFirstInstallmentDate.Width = 85;
            // 
            // colFinalInstallmentDate
            // 
            this.colFinalInstallmentDate.FieldName = "FinalInstallmentDate";
            this.colFinalInstallmentDate.Name = "colFinalInstallmentDate";
            // 
            // colDealerAmountPayable
            // 
            this.colDealerAmountPayable.FieldName = "DealerAmountPayable";
            this.colDealerAmountPayable.Name = "colDealerAmountPayable";
            // 
            // colDealerAmountPaid
            // 
            this.colDealerAmountPaid.FieldName = "DealerAmountPaid";
            this.colDealerAmountPaid.Name = "colDealerAmountPaid";
            // 
            // colDealerPaymentDate
            // 
            this.colDealerPaymentDate.FieldName = "DealerPaymentDate";
            this.colDealerPaymentDate.Name = "colDealerPaymentDate";
            // 
            // colDealerPaymentRef
            // 
            this.colDealerPaymentRef.FieldName = "DealerPaymentRef";
            this.colDealerPaymentRef.Name = "colDealerPaymentRef";
            // 
            // colTransSettled
            // 
            this.colTransSettled.Caption = "Settled";
            this.colTransSettled.FieldName = "TransSettled";
            this.colTransSettled.Name = "colTransSettled";
            this.colTransSettled.OptionsColumn.AllowEdit = false;
            this.colTransSettled.OptionsColumn.AllowFocus = false;
            this.colTransSettled.OptionsColumn.AllowSize = false;
            this.colTransSettled.OptionsColumn.FixedWidth = true;
            this.colTransSettled.OptionsColumn.ReadOnly = true;
            this.colTransSettled.Visible = true;
            this.colTransSettled.VisibleIndex = 7;
            this.colTransSettled.Width = 80;
            // 
            // colTransSettleDate
            // 
            this.colTransSettleDate.FieldName = "TransSettleDate";
            this.colTransSettleDate.Name = "colTransSettleDate";
            // 
            // colTransCancelled
            // 
            this.colTransCancelled.Caption = "Cancelled";
            this.colTransCancelled.FieldName = "TransCancelled";
            this.colTransCancelled.Name = "colTransCancelled";
            this.colTransCancelled.OptionsColumn.AllowEdit = false;
            this.colTransCancelled.OptionsColumn.AllowFocus = false;
            this.colTransCancelled.OptionsColumn.AllowSize = false;
            this.colTransCancelled.OptionsColumn.FixedWidth = true;
            this.colTransCancelled.OptionsColumn.ReadOnly = true;
            this.colTransCancelled.Visible = true;
            this.colTransCancelled.VisibleIndex = 8;
            this.colTransCancelled.Width = 80;
            // 
            // colTransCancelDate
            // 
            this.colTransCancelDate.FieldName = "TransCancelDate";
            this.colTransCancelDate.Name = "colTransCancelDate";
            // 
            // colTransItemReleased
            // 
            this.colTransItemReleased.Caption = "Release";
            this.colTransItemReleased.FieldName = "TransItemReleased";
            this.colTransItemReleased.Name = "colTransItemReleased";
            this.colTransItemReleased.OptionsColumn.AllowEdit = false;
            this.colTransItemReleased.OptionsColumn.AllowFocus = false;
            this.colTransItemReleased.OptionsColumn.AllowSize = false;
            this.colTransItemReleased.OptionsColumn.FixedWidth = true;
            this.colTransItemReleased.OptionsColumn.ReadOnly = true;
            this.colTransItemReleased.Visible = true;
            this.colTransItemReleased.VisibleIndex = 9;
            this.colTransItemReleased.Width = 80;
            // 
            // colTransItemReleaseDate
            // 
            this.colTransItemReleaseDate.FieldName = "TransItemReleaseDate";
            this.colTransItemReleaseDate.Name = "colTransItemReleaseDate";
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            // 
            // colFullName
            // 
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            // 
            // colAddress
            // 
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            // 
            // colIdNumber
            // 
            this.colIdNumber.FieldName = "IdNumber";
            this.colIdNumber.Name = "colIdNumber";
            // 
            // colCellphone
            // 
            this.colCellphone.FieldName = "Cellphone";
            this.colCellphone.Name = "colCellphone";
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colRepSignature
            // 
            this.colRepSignature.FieldName = "RepSignature";
            this.colRepSignature.Name = "colRepSignature";
            // 
            // colClientSignature
            // 
            this.colClientSignature.FieldName = "ClientSignature";
            this.colClientSignature.Name = "colClientSignature";
            // 
            // colGender
            // 
            this.colGender.FieldName = "Gender";
            this.colGender.Name = "colGender";
            // 
            // colBank
            // 
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            // 
            // colAccountHolderName
            // 
            this.colAccountHolderName.FieldName = "AccountHolderName";
            this.colAccountHolderName.Name = "colAccountHolderName";
            // 
            // colAccountNumber
            // 
            this.colAccountNumber.FieldName = "AccountNumber";
            this.colAccountNumber.Name = "colAccountNumber";
            // 
            // colTown
            // 
            this.colTown.FieldName = "Town";
            this.colTown.Name = "colTown";
            // 
            // colInsuranceRequired
            // 
            this.colInsuranceRequired.FieldName = "InsuranceRequired";
            this.colInsuranceRequired.Name = "colInsuranceRequired";
            // 
            // colIsInPF
            // 
            this.colIsInPF.FieldName = "IsInPF";
            this.colIsInPF.Name = "colIsInPF";
            this.colIsInPF.Visible = true;
            this.colIsInPF.VisibleIndex = 9;
            // 
            // colDOStatus
            // 
            this.colDOStatus.FieldName = "DOStatus";
            this.colDOStatus.MinWidth = 21;
            this.colDOStatus.Name = "colDOStatus";
            this.colDOStatus.OptionsColumn.AllowEdit = false;
            this.colDOStatus.OptionsColumn.AllowFocus = false;
            this.colDOStatus.OptionsColumn.AllowSize = false;
            this.colDOStatus.OptionsColumn.FixedWidth = true;
            this.colDOStatus.OptionsColumn.ReadOnly = true;
            this.colDOStatus.Visible = true;
            this.colDOStatus.VisibleIndex = 9;
            this.colDOStatus.Width = 69;
            // 
            // colDaysSinceLastPayment
            // 
            this.colDaysSinceLastPayment.Caption = "Days Since Last Pmt";
            this.colDaysSinceLastPayment.DisplayFormat.FormatString = "{0:N0}";
            this.colDaysSinceLastPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDaysSinceLastPayment.FieldName = "DaysSinceLastPayment";
            this.colDaysSinceLastPayment.MinWidth = 21;
            this.colDaysSinceLastPayment.Name = "colDaysSinceLastPayment";
            this.colDaysSinceLastPayment.OptionsColumn.AllowEdit = false;
            this.colDaysSinceLastPayment.OptionsColumn.AllowFocus = false;
            this.colDaysSinceLastPayment.OptionsColumn.AllowSize = false;
            this.colDaysSinceLastPayment.OptionsColumn.FixedWidth = true;
            this.colDaysSinceLastPayment.OptionsColumn.ReadOnly = true;
            this.colDaysSinceLastPayment.Visible = true;
            this.colDaysSinceLastPayment.VisibleIndex = 16;
            this.colDaysSinceLastPayment.Width = 60;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 529);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1078, 27);
            this.panelControl1.TabIndex = 10;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.accordionControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(158, 529);
            this.panelControl2.TabIndex = 11;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Appearance.Item.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accordionControl1.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionControl1.ContextButtonsOptions.BottomPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.BottomPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.CenterPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.NearPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.NearPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.TopPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.TopPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accordionControl1.ItemHeight = 50;
            this.accordionControl1.Location = new System.Drawing.Point(2, 2);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(152, 525);
            this.accordionControl1.TabIndex = 13;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceAgreements,
            this.aceLoyaty,
            this.aceBranchPayments,
            this.acePaymentAnalysis,
            this.aceAgreementBranchBalances});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Text = "accordionControlElement1";
            // 
            // aceAgreements
            // 
            this.aceAgreements.Expanded = true;
            this.aceAgreements.Image = ((System.Drawing.Image)(resources.GetObject("aceAgreements.Image")));
            this.aceAgreements.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.AdjustSize;
            this.aceAgreements.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAgreements.Text = "Agreements";
            this.aceAgreements.Click += new System.EventHandler(this.aceAgreements_Click);
            // 
            // aceLoyaty
            // 
            this.aceLoyaty.Image = ((System.Drawing.Image)(resources.GetObject("aceLoyaty.Image")));
            this.aceLoyaty.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceLoyaty.Text = "LayBy Loyalty";
            this.aceLoyaty.Click += new System.EventHandler(this.aceLoyaty_Click);
            // 
            // aceBranchPayments
            // 
            this.aceBranchPayments.Image = ((System.Drawing.Image)(resources.GetObject("aceBranchPayments.Image")));
            this.aceBranchPayments.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceBranchPayments.Text = "Branch Payments";
            this.aceBranchPayments.Click += new System.EventHandler(this.aceBranchPayments_Click);
            // 
            // acePaymentAnalysis
            // 
            this.acePaymentAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("acePaymentAnalysis.Image")));
            this.acePaymentAnalysis.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePaymentAnalysis.Text = "Payment Analysis";
            this.acePaymentAnalysis.Click += new System.EventHandler(this.acePaymentAnalysis_Click);
            // 
            // aceAgreementBranchBalances
            // 
            this.aceAgreementBranchBalances.Image = ((System.Drawing.Image)(resources.GetObject("aceAgreementBranchBalances.Image")));
            this.aceAgreementBranchBalances.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAgreementBranchBalances.Text = "Branch Balances";
            this.aceAgreementBranchBalances.Click += new System.EventHandler(this.aceAgreementBranchBalances_Click);
            // 
            // tcMB
            // 
            this.tcMB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMB.Location = new System.Drawing.Point(158, 0);
            this.tcMB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tcMB.Name = "tcMB";
            this.tcMB.SelectedTabPage = this.xtraTabPage1;
            this.tcMB.Size = new System.Drawing.Size(920, 529);
            this.tcMB.TabIndex = 12;
            this.tcMB.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.panelControl3);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(914, 501);
            this.xtraTabPage1.Text = "Agreements";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.rgAgreementOptions);
            this.panelControl3.Controls.Add(this.pgpProcessBalances);
            this.panelControl3.Controls.Add(this.btnLoadData);
            this.panelControl3.Controls.Add(this.chkByDate);
            this.panelControl3.Controls.Add(this.pnlDTP);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(914, 31);
            this.panelControl3.TabIndex = 0;
            // 
            // rgAgreementOptions
            // 
            this.rgAgreementOptions.Location = new System.Drawing.Point(342, 6);
            this.rgAgreementOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgAgreementOptions.Name = "rgAgreementOptions";
            this.rgAgreementOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgAgreementOptions.Properties.Appearance.Options.UseBackColor = true;
            this.rgAgreementOptions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgAgreementOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Settled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cancelled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Released")});
            this.rgAgreementOptions.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.SingleRow;
            this.rgAgreementOptions.Size = new System.Drawing.Size(251, 21);
            this.rgAgreementOptions.TabIndex = 47;
            this.rgAgreementOptions.SelectedIndexChanged += new System.EventHandler(this.rgAgreementOptions_SelectedIndexChanged);
            // 
            // pgpProcessBalances
            // 
            this.pgpProcessBalances.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessBalances.Appearance.Options.UseBackColor = true;
            this.pgpProcessBalances.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgpProcessBalances.AppearanceCaption.Options.UseFont = true;
            this.pgpProcessBalances.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpProcessBalances.AppearanceDescription.Options.UseFont = true;
            this.pgpProcessBalances.Description = "Processing  ...";
            this.pgpProcessBalances.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgpProcessBalances.Location = new System.Drawing.Point(673, 2);
            this.pgpProcessBalances.Name = "pgpProcessBalances";
            this.pgpProcessBalances.Size = new System.Drawing.Size(164, 27);
            this.pgpProcessBalances.TabIndex = 46;
            this.pgpProcessBalances.Text = "progressPanel2";
            this.pgpProcessBalances.Visible = false;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLoadData.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadData.Image")));
            this.btnLoadData.Location = new System.Drawing.Point(837, 2);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(75, 27);
            this.btnLoadData.TabIndex = 45;
            this.btnLoadData.Text = "Load";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // chkByDate
            // 
            this.chkByDate.Location = new System.Drawing.Point(269, 7);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Properties.Caption = "By Date";
            this.chkByDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style11;
            this.chkByDate.Size = new System.Drawing.Size(68, 19);
            this.chkByDate.TabIndex = 44;
            this.chkByDate.CheckedChanged += new System.EventHandler(this.chkByDate_CheckedChanged);
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDTP.Location = new System.Drawing.Point(2, 2);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(262, 27);
            this.pnlDTP.TabIndex = 43;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl6);
            this.xtraTabPage2.Controls.Add(this.panelControl5);
            this.xtraTabPage2.Controls.Add(this.panelControl4);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(914, 501);
            this.xtraTabPage2.Text = "LayBy Loyaty";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.gridControl2);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 31);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(914, 443);
            this.panelControl6.TabIndex = 4;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bsLayByNotCancelledMB;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl2.Location = new System.Drawing.Point(2, 2);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(910, 439);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsLayByNotCancelledMB
            // 
            this.bsLayByNotCancelledMB.DataSource = typeof(MelvinixDataLib.LayByNotCancelledMB);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAgreementNumber1,
            this.colCreateDate1,
            this.colInvoiceNumber1,
            this.colCustomerNumber1,
            this.colInvoiceDate1,
            this.colInvoiceAmount1,
            this.colTitle1,
            this.colFullName1,
            this.colIdNumber1,
            this.colCellphone1,
            this.colEmail1,
            this.colPINQuestion});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colAgreementNumber1
            // 
            this.colAgreementNumber1.FieldName = "AgreementNumber";
            this.colAgreementNumber1.Name = "colAgreementNumber1";
            this.colAgreementNumber1.Visible = true;
            this.colAgreementNumber1.VisibleIndex = 0;
            // 
            // colCreateDate1
            // 
            this.colCreateDate1.FieldName = "CreateDate";
            this.colCreateDate1.Name = "colCreateDate1";
            this.colCreateDate1.Visible = true;
            this.colCreateDate1.VisibleIndex = 1;
            // 
            // colInvoiceNumber1
            // 
            this.colInvoiceNumber1.FieldName = "InvoiceNumber";
            this.colInvoiceNumber1.Name = "colInvoiceNumber1";
            this.colInvoiceNumber1.Visible = true;
            this.colInvoiceNumber1.VisibleIndex = 2;
            // 
            // colCustomerNumber1
            // 
            this.colCustomerNumber1.FieldName = "CustomerNumber";
            this.colCustomerNumber1.Name = "colCustomerNumber1";
            this.colCustomerNumber1.Visible = true;
            this.colCustomerNumber1.VisibleIndex = 3;
            // 
            // colInvoiceDate1
            // 
            this.colInvoiceDate1.FieldName = "InvoiceDate";
            this.colInvoiceDate1.Name = "colInvoiceDate1";
            this.colInvoiceDate1.Visible = true;
            this.colInvoiceDate1.VisibleIndex = 4;
            // 
            // colInvoiceAmount1
            // 
            this.colInvoiceAmount1.FieldName = "InvoiceAmount";
            this.colInvoiceAmount1.Name = "colInvoiceAmount1";
            this.colInvoiceAmount1.Visible = true;
            this.colInvoiceAmount1.VisibleIndex = 5;
            // 
            // colTitle1
            // 
            this.colTitle1.FieldName = "Title";
            this.colTitle1.Name = "colTitle1";
            this.colTitle1.Visible = true;
            this.colTitle1.VisibleIndex = 6;
            // 
            // colFullName1
            // 
            this.colFullName1.FieldName = "FullName";
            this.colFullName1.Name = "colFullName1";
            this.colFullName1.Visible = true;
            this.colFullName1.VisibleIndex = 7;
            // 
            // colIdNumber1
            // 
            this.colIdNumber1.FieldName = "IdNumber";
            this.colIdNumber1.Name = "colIdNumber1";
            this.colIdNumber1.Visible = true;
            this.colIdNumber1.VisibleIndex = 8;
            // 
            // colCellphone1
            // 
            this.colCellphone1.FieldName = "Cellphone";
            this.colCellphone1.Name = "colCellphone1";
            this.colCellphone1.Visible = true;
            this.colCellphone1.VisibleIndex = 9;
            // 
            // colEmail1
            // 
            this.colEmail1.FieldName = "Email";
            this.colEmail1.Name = "colEmail1";
            this.colEmail1.Visible = true;
            this.colEmail1.VisibleIndex = 10;
            // 
            // colPINQuestion
            // 
            this.colPINQuestion.FieldName = "PINQuestion";
            this.colPINQuestion.Name = "colPINQuestion";
            this.colPINQuestion.Visible = true;
            this.colPINQuestion.VisibleIndex = 11;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnPrint);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 474);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(914, 27);
            this.panelControl5.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(831, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(81, 23);
            this.btnPrint.TabIndex = 50;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.pgpProcessLoyalty);
            this.panelControl4.Controls.Add(this.btnLoadLB);
            this.panelControl4.Controls.Add(this.chkByDateLBL);
            this.panelControl4.Controls.Add(this.pnlDateLL);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(914, 31);
            this.panelControl4.TabIndex = 1;
            // 
            // pgpProcessLoyalty
            // 
            this.pgpProcessLoyalty.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessLoyalty.Appearance.Options.UseBackColor = true;
            this.pgpProcessLoyalty.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgpProcessLoyalty.AppearanceCaption.Options.UseFont = true;
            this.pgpProcessLoyalty.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpProcessLoyalty.AppearanceDescription.Options.UseFont = true;
            this.pgpProcessLoyalty.Description = "Processing  ...";
            this.pgpProcessLoyalty.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgpProcessLoyalty.Location = new System.Drawing.Point(673, 2);
            this.pgpProcessLoyalty.Name = "pgpProcessLoyalty";
            this.pgpProcessLoyalty.Size = new System.Drawing.Size(164, 27);
            this.pgpProcessLoyalty.TabIndex = 46;
            this.pgpProcessLoyalty.Text = "progressPanel2";
            this.pgpProcessLoyalty.Visible = false;
            // 
            // btnLoadLB
            // 
            this.btnLoadLB.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLoadLB.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadLB.Image")));
            this.btnLoadLB.Location = new System.Drawing.Point(837, 2);
            this.btnLoadLB.Name = "btnLoadLB";
            this.btnLoadLB.Size = new System.Drawing.Size(75, 27);
            this.btnLoadLB.TabIndex = 45;
            this.btnLoadLB.Text = "Load";
            this.btnLoadLB.Click += new System.EventHandler(this.btnLoadLB_Click);
            // 
            // chkByDateLBL
            // 
            this.chkByDateLBL.Location = new System.Drawing.Point(269, 7);
            this.chkByDateLBL.Name = "chkByDateLBL";
            this.chkByDateLBL.Properties.Caption = "By Date";
            this.chkByDateLBL.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style11;
            this.chkByDateLBL.Size = new System.Drawing.Size(68, 19);
            this.chkByDateLBL.TabIndex = 44;
            this.chkByDateLBL.CheckedChanged += new System.EventHandler(this.chkByDateLBL_CheckedChanged);
            // 
            // pnlDateLL
            // 
            this.pnlDateLL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDateLL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDateLL.Location = new System.Drawing.Point(2, 2);
            this.pnlDateLL.Name = "pnlDateLL";
            this.pnlDateLL.Size = new System.Drawing.Size(262, 27);
            this.pnlDateLL.TabIndex = 43;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl3);
            this.xtraTabPage3.Controls.Add(this.panelControl7);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(914, 501);
            this.xtraTabPage3.Text = "Branch Payments";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bsLaybyPaymentAnalysis;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl3.Location = new System.Drawing.Point(0, 31);
            this.gridControl3.MainView = this.gvBranchPayments;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(914, 470);
            this.gridControl3.TabIndex = 2;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBranchPayments});
            // 
            // bsLaybyPaymentAnalysis
            // 
            this.bsLaybyPaymentAnalysis.DataSource = typeof(BelroRo.clsDataMethods.LaybyPaymentAnalysis);
            // 
            // gvBranchPayments
            // 
            this.gvBranchPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecordId,
            this.colClient1,
            this.colJournalDate1,
            this.colReceiptNumber1,
            this.colAmount1,
            this.colLayByID3,
            this.colJournalType1,
            this.colByUser1,
            this.colTransactionCompleted,
            this.colIsInPF});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsInPF;
            gridFormatRule1.Name = "Red";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[IsInPF] = False Or [TransactionCompleted] = False";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsInPF;
            gridFormatRule2.Name = "Green";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[IsInPF] = True And [TransactionCompleted] = True";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gvBranchPayments.FormatRules.Add(gridFormatRule1);
            this.gvBranchPayments.FormatRules.Add(gridFormatRule2);
            this.gvBranchPayments.GridControl = this.gridControl3;
            this.gvBranchPayments.Name = "gvBranchPayments";
            this.gvBranchPayments.OptionsView.EnableAppearanceEvenRow = true;
            this.gvBranchPayments.OptionsView.ShowGroupPanel = false;
            // 
            // colRecordId
            // 
            this.colRecordId.FieldName = "RecordId";
            this.colRecordId.Name = "colRecordId";
            this.colRecordId.Visible = true;
            this.colRecordId.VisibleIndex = 0;
            // 
            // colClient1
            // 
            this.colClient1.FieldName = "Client";
            this.colClient1.Name = "colClient1";
            this.colClient1.Visible = true;
            this.colClient1.VisibleIndex = 1;
            // 
            // colJournalDate1
            // 
            this.colJournalDate1.FieldName = "JournalDate";
            this.colJournalDate1.Name = "colJournalDate1";
            this.colJournalDate1.Visible = true;
            this.colJournalDate1.VisibleIndex = 2;
            // 
            // colReceiptNumber1
            // 
            this.colReceiptNumber1.FieldName = "ReceiptNumber";
            this.colReceiptNumber1.Name = "colReceiptNumber1";
            this.colReceiptNumber1.Visible = true;
            this.colReceiptNumber1.VisibleIndex = 3;
            // 
            // colAmount1
            // 
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 4;
            // 
            // colLayByID3
            // 
            this.colLayByID3.FieldName = "LayByID";
            this.colLayByID3.Name = "colLayByID3";
            this.colLayByID3.Visible = true;
            this.colLayByID3.VisibleIndex = 5;
            // 
            // colJournalType1
            // 
            this.colJournalType1.FieldName = "JournalType";
            this.colJournalType1.Name = "colJournalType1";
            this.colJournalType1.Visible = true;
            this.colJournalType1.VisibleIndex = 6;
            // 
            // colByUser1
            // 
            this.colByUser1.FieldName = "ByUser";
            this.colByUser1.Name = "colByUser1";
            this.colByUser1.Visible = true;
            this.colByUser1.VisibleIndex = 7;
            // 
            // colTransactionCompleted
            // 
            this.colTransactionCompleted.FieldName = "TransactionCompleted";
            this.colTransactionCompleted.Name = "colTransactionCompleted";
            this.colTransactionCompleted.Visible = true;
            this.colTransactionCompleted.VisibleIndex = 8;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnProcess);
            this.panelControl7.Controls.Add(this.pgpLBPayments);
            this.panelControl7.Controls.Add(this.btnProcessPayments);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(914, 31);
            this.panelControl7.TabIndex = 1;
            // 
            // btnProcess
            // 
            this.btnProcess.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.Image")));
            this.btnProcess.Location = new System.Drawing.Point(673, 2);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(75, 27);
            this.btnProcess.TabIndex = 47;
            this.btnProcess.Text = "Process";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // pgpLBPayments
            // 
            this.pgpLBPayments.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpLBPayments.Appearance.Options.UseBackColor = true;
            this.pgpLBPayments.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgpLBPayments.AppearanceCaption.Options.UseFont = true;
            this.pgpLBPayments.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpLBPayments.AppearanceDescription.Options.UseFont = true;
            this.pgpLBPayments.Description = "Processing  ...";
            this.pgpLBPayments.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgpLBPayments.Location = new System.Drawing.Point(748, 2);
            this.pgpLBPayments.Name = "pgpLBPayments";
            this.pgpLBPayments.Size = new System.Drawing.Size(164, 27);
            this.pgpLBPayments.TabIndex = 46;
            this.pgpLBPayments.Text = "progressPanel2";
            this.pgpLBPayments.Visible = false;
            // 
            // btnProcessPayments
            // 
            this.btnProcessPayments.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProcessPayments.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessPayments.Image")));
            this.btnProcessPayments.Location = new System.Drawing.Point(2, 2);
            this.btnProcessPayments.Name = "btnProcessPayments";
            this.btnProcessPayments.Size = new System.Drawing.Size(75, 27);
            this.btnProcessPayments.TabIndex = 45;
            this.btnProcessPayments.Text = "Load";
            this.btnProcessPayments.Click += new System.EventHandler(this.btnProcessPayments_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControl4);
            this.xtraTabPage4.Controls.Add(this.panelControl9);
            this.xtraTabPage4.Controls.Add(this.panelControl8);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(914, 501);
            this.xtraTabPage4.Text = "Payment Analysis";
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.bsDebtorReport;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl4.Location = new System.Drawing.Point(0, 31);
            this.gridControl4.MainView = this.gvDebtorsRep;
            this.gridControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewPaymentCust});
            this.gridControl4.Size = new System.Drawing.Size(914, 442);
            this.gridControl4.TabIndex = 10;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDebtorsRep});
            // 
            // bsDebtorReport
            // 
            this.bsDebtorReport.DataSource = typeof(RestClasses.DebtorReport);
            // 
            // gvDebtorsRep
            // 
            this.gvDebtorsRep.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranch,
            this.gridColumn1,
            this.gridColumn2,
            this.colTransactionDate,
            this.colContractStatus,
            this.colValue,
            this.colInstallment,
            this.gridColumn3,
            this.colPaymentMethod,
            this.colFirstPaymentDate,
            this.colBranchPaid,
            this.colPeriodDO,
            this.colPeriodBS,
            this.colPeriodBranch,
            this.colTotalDO,
            this.colTotalBS,
            this.colTotalBranch,
            this.colTermsPaid,
            this.colTermsOuts,
            this.colTotalPaid,
            this.colBalance,
            this.colActionRequired,
            this.colDOStatus,
            this.colLastPaymentDate,
            this.colDaysSinceLastPayment,
            this.colCustNumber,
            this.colDealerAmount});
            this.gvDebtorsRep.DetailHeight = 284;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colDOStatus;
            gridFormatRule3.Name = "INCOMPLETE";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[DOStatus] = \'INCOMPLETE\' Or [DOStatus] = \'SUSPEND\' Or [DOStatus] = \'DISPUTED\'";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.colDaysSinceLastPayment;
            gridFormatRule4.ColumnApplyTo = this.colDaysSinceLastPayment;
            gridFormatRule4.Name = "LastPaymentDateOK";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.Lime;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "[DaysSinceLastPayment] < 30";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Column = this.colDaysSinceLastPayment;
            gridFormatRule5.ColumnApplyTo = this.colDaysSinceLastPayment;
            gridFormatRule5.Name = "LastPaymentErr";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "[DaysSinceLastPayment] > 30";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule3);
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule4);
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule5);
            this.gvDebtorsRep.GridControl = this.gridControl4;
            this.gvDebtorsRep.Name = "gvDebtorsRep";
            this.gvDebtorsRep.OptionsView.ColumnAutoWidth = false;
            this.gvDebtorsRep.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDebtorsRep.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDebtorsRep.OptionsView.ShowFooter = true;
            this.gvDebtorsRep.OptionsView.ShowGroupPanel = false;
            this.gvDebtorsRep.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLastPaymentDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvDebtorsRep.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDebtorsRep_RowClick);
            this.gvDebtorsRep.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDebtorsRep_RowCellClick);
            this.gvDebtorsRep.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDebtorsRep_FocusedRowChanged);
            // 
            // colBranch
            // 
            this.colBranch.FieldName = "Branch";
            this.colBranch.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBranch.MinWidth = 21;
            this.colBranch.Name = "colBranch";
            this.colBranch.OptionsColumn.AllowEdit = false;
            this.colBranch.OptionsColumn.AllowFocus = false;
            this.colBranch.OptionsColumn.AllowSize = false;
            this.colBranch.OptionsColumn.FixedWidth = true;
            this.colBranch.OptionsColumn.ReadOnly = true;
            this.colBranch.Width = 103;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "LayById";
            this.gridColumn1.MinWidth = 21;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 81;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Agr Number";
            this.gridColumn2.ColumnEdit = this.bbtnViewPaymentCust;
            this.gridColumn2.FieldName = "AgreementNumber";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.MinWidth = 21;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 80;
            // 
            // bbtnViewPaymentCust
            // 
            this.bbtnViewPaymentCust.AutoHeight = false;
            this.bbtnViewPaymentCust.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewPaymentCust.Name = "bbtnViewPaymentCust";
            this.bbtnViewPaymentCust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewPaymentCust_ButtonClick);
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "Tr Date";
            this.colTransactionDate.DisplayFormat.FormatString = "d";
            this.colTransactionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTransactionDate.MinWidth = 21;
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.AllowEdit = false;
            this.colTransactionDate.OptionsColumn.AllowFocus = false;
            this.colTransactionDate.OptionsColumn.AllowSize = false;
            this.colTransactionDate.OptionsColumn.FixedWidth = true;
            this.colTransactionDate.OptionsColumn.ReadOnly = true;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 1;
            this.colTransactionDate.Width = 69;
            // 
            // colContractStatus
            // 
            this.colContractStatus.Caption = "Status";
            this.colContractStatus.FieldName = "ContractStatus";
            this.colContractStatus.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colContractStatus.MinWidth = 21;
            this.colContractStatus.Name = "colContractStatus";
            this.colContractStatus.OptionsColumn.AllowEdit = false;
            this.colContractStatus.OptionsColumn.AllowFocus = false;
            this.colContractStatus.OptionsColumn.AllowSize = false;
            this.colContractStatus.OptionsColumn.FixedWidth = true;
            this.colContractStatus.OptionsColumn.ReadOnly = true;
            this.colContractStatus.Visible = true;
            this.colContractStatus.VisibleIndex = 2;
            this.colContractStatus.Width = 60;
            // 
            // colValue
            // 
            this.colValue.DisplayFormat.FormatString = "{0:N2}";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 21;
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.AllowEdit = false;
            this.colValue.OptionsColumn.AllowFocus = false;
            this.colValue.OptionsColumn.AllowSize = false;
            this.colValue.OptionsColumn.FixedWidth = true;
            this.colValue.OptionsColumn.ReadOnly = true;
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N2}")});
            this.colValue.Width = 64;
            // 
            // colInstallment
            // 
            this.colInstallment.Caption = "Inst";
            this.colInstallment.DisplayFormat.FormatString = "{0:N2}";
            this.colInstallment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstallment.FieldName = "Installment";
            this.colInstallment.MinWidth = 21;
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.OptionsColumn.AllowEdit = false;
            this.colInstallment.OptionsColumn.AllowFocus = false;
            this.colInstallment.OptionsColumn.AllowSize = false;
            this.colInstallment.OptionsColumn.FixedWidth = true;
            this.colInstallment.OptionsColumn.ReadOnly = true;
            this.colInstallment.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Installment", "{0:N2}")});
            this.colInstallment.Visible = true;
            this.colInstallment.VisibleIndex = 4;
            this.colInstallment.Width = 64;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Trm";
            this.gridColumn3.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Terms";
            this.gridColumn3.MinWidth = 21;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 43;
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentMethod.MinWidth = 21;
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.OptionsColumn.AllowEdit = false;
            this.colPaymentMethod.OptionsColumn.AllowFocus = false;
            this.colPaymentMethod.OptionsColumn.AllowSize = false;
            this.colPaymentMethod.OptionsColumn.FixedWidth = true;
            this.colPaymentMethod.OptionsColumn.ReadOnly = true;
            this.colPaymentMethod.Visible = true;
            this.colPaymentMethod.VisibleIndex = 6;
            this.colPaymentMethod.Width = 69;
            // 
            // colFirstPaymentDate
            // 
            this.colFirstPaymentDate.Caption = "1st Payment Date";
            this.colFirstPaymentDate.DisplayFormat.FormatString = "d";
            this.colFirstPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFirstPaymentDate.FieldName = "FirstPaymentDate";
            this.colFirstPaymentDate.MinWidth = 21;
            this.colFirstPaymentDate.Name = "colFirstPaymentDate";
            this.colFirstPaymentDate.OptionsColumn.AllowEdit = false;
            this.colFirstPaymentDate.OptionsColumn.AllowFocus = false;
            this.colFirstPaymentDate.OptionsColumn.AllowSize = false;
            this.colFirstPaymentDate.OptionsColumn.FixedWidth = true;
            this.colFirstPaymentDate.OptionsColumn.ReadOnly = true;
            this.colFirstPaymentDate.Visible = true;
            this.colFirstPaymentDate.VisibleIndex = 7;
            this.colFirstPaymentDate.Width = 69;
            // 
            // colBranchPaid
            // 
            this.colBranchPaid.Caption = "Br Paid";
            this.colBranchPaid.FieldName = "BranchPaid";
            this.colBranchPaid.MinWidth = 21;
            this.colBranchPaid.Name = "colBranchPaid";
            this.colBranchPaid.OptionsColumn.AllowEdit = false;
            this.colBranchPaid.OptionsColumn.AllowFocus = false;
            this.colBranchPaid.OptionsColumn.AllowSize = false;
            this.colBranchPaid.OptionsColumn.FixedWidth = true;
            this.colBranchPaid.OptionsColumn.ReadOnly = true;
            this.colBranchPaid.Visible = true;
            this.colBranchPaid.VisibleIndex = 8;
            this.colBranchPaid.Width = 43;
            // 
            // colPeriodDO
            // 
            this.colPeriodDO.DisplayFormat.FormatString = "{0:N2}";
            this.colPeriodDO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeriodDO.FieldName = "PeriodDO";
            this.colPeriodDO.MinWidth = 21;
            this.colPeriodDO.Name = "colPeriodDO";
            this.colPeriodDO.OptionsColumn.AllowEdit = false;
            this.colPeriodDO.OptionsColumn.AllowFocus = false;
            this.colPeriodDO.OptionsColumn.AllowSize = false;
            this.colPeriodDO.OptionsColumn.FixedWidth = true;
            this.colPeriodDO.OptionsColumn.ReadOnly = true;
            this.colPeriodDO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PeriodDO", "{0:N2}")});
            this.colPeriodDO.Width = 64;
            // 
            // colPeriodBS
            // 
            this.colPeriodBS.DisplayFormat.FormatString = "{0:N2}";
            this.colPeriodBS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeriodBS.FieldName = "PeriodBS";
            this.colPeriodBS.MinWidth = 21;
            this.colPeriodBS.Name = "colPeriodBS";
            this.colPeriodBS.OptionsColumn.AllowEdit = false;
            this.colPeriodBS.OptionsColumn.AllowFocus = false;
            this.colPeriodBS.OptionsColumn.AllowSize = false;
            this.colPeriodBS.OptionsColumn.FixedWidth = true;
            this.colPeriodBS.OptionsColumn.ReadOnly = true;
            this.colPeriodBS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PeriodBS", "{0:N2}")});
            this.colPeriodBS.Width = 64;
            // 
            // colPeriodBranch
            // 
            this.colPeriodBranch.DisplayFormat.FormatString = "{0:N2}";
            this.colPeriodBranch.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeriodBranch.FieldName = "PeriodBranch";
            this.colPeriodBranch.MinWidth = 21;
            this.colPeriodBranch.Name = "colPeriodBranch";
            this.colPeriodBranch.OptionsColumn.AllowEdit = false;
            this.colPeriodBranch.OptionsColumn.AllowFocus = false;
            this.colPeriodBranch.OptionsColumn.AllowSize = false;
            this.colPeriodBranch.OptionsColumn.FixedWidth = true;
            this.colPeriodBranch.OptionsColumn.ReadOnly = true;
            this.colPeriodBranch.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PeriodBranch", "{0:N2}")});
            this.colPeriodBranch.Width = 64;
            // 
            // colTotalDO
            // 
            this.colTotalDO.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalDO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDO.FieldName = "TotalDO";
            this.colTotalDO.MinWidth = 21;
            this.colTotalDO.Name = "colTotalDO";
            this.colTotalDO.OptionsColumn.AllowEdit = false;
            this.colTotalDO.OptionsColumn.AllowFocus = false;
            this.colTotalDO.OptionsColumn.AllowSize = false;
            this.colTotalDO.OptionsColumn.FixedWidth = true;
            this.colTotalDO.OptionsColumn.ReadOnly = true;
            this.colTotalDO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalDO", "{0:N2}")});
            this.colTotalDO.Visible = true;
            this.colTotalDO.VisibleIndex = 10;
            this.colTotalDO.Width = 64;
            // 
            // colTotalBS
            // 
            this.colTotalBS.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalBS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBS.FieldName = "TotalBS";
            this.colTotalBS.MinWidth = 21;
            this.colTotalBS.Name = "colTotalBS";
            this.colTotalBS.OptionsColumn.AllowEdit = false;
            this.colTotalBS.OptionsColumn.AllowFocus = false;
            this.colTotalBS.OptionsColumn.AllowSize = false;
            this.colTotalBS.OptionsColumn.FixedWidth = true;
            this.colTotalBS.OptionsColumn.ReadOnly = true;
            this.colTotalBS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBS", "{0:N2}")});
            this.colTotalBS.Visible = true;
            this.colTotalBS.VisibleIndex = 11;
            this.colTotalBS.Width = 64;
            // 
            // colTotalBranch
            // 
            this.colTotalBranch.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalBranch.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBranch.FieldName = "TotalBranch";
            this.colTotalBranch.MinWidth = 21;
            this.colTotalBranch.Name = "colTotalBranch";
            this.colTotalBranch.OptionsColumn.AllowEdit = false;
            this.colTotalBranch.OptionsColumn.AllowFocus = false;
            this.colTotalBranch.OptionsColumn.AllowSize = false;
            this.colTotalBranch.OptionsColumn.FixedWidth = true;
            this.colTotalBranch.OptionsColumn.ReadOnly = true;
            this.colTotalBranch.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBranch", "{0:N2}")});
            this.colTotalBranch.Visible = true;
            this.colTotalBranch.VisibleIndex = 12;
            this.colTotalBranch.Width = 64;
            // 
            // colTermsPaid
            // 
            this.colTermsPaid.Caption = "Trm Paid";
            this.colTermsPaid.FieldName = "TermsPaid";
            this.colTermsPaid.MinWidth = 21;
            this.colTermsPaid.Name = "colTermsPaid";
            this.colTermsPaid.OptionsColumn.AllowEdit = false;
            this.colTermsPaid.OptionsColumn.AllowFocus = false;
            this.colTermsPaid.OptionsColumn.AllowSize = false;
            this.colTermsPaid.OptionsColumn.FixedWidth = true;
            this.colTermsPaid.OptionsColumn.ReadOnly = true;
            this.colTermsPaid.Visible = true;
            this.colTermsPaid.VisibleIndex = 13;
            this.colTermsPaid.Width = 43;
            // 
            // colTermsOuts
            // 
            this.colTermsOuts.Caption = "Trm Out";
            this.colTermsOuts.FieldName = "TermsOuts";
            this.colTermsOuts.MinWidth = 21;
            this.colTermsOuts.Name = "colTermsOuts";
            this.colTermsOuts.OptionsColumn.AllowEdit = false;
            this.colTermsOuts.OptionsColumn.AllowFocus = false;
            this.colTermsOuts.OptionsColumn.AllowSize = false;
            this.colTermsOuts.OptionsColumn.FixedWidth = true;
            this.colTermsOuts.OptionsColumn.ReadOnly = true;
            this.colTermsOuts.Visible = true;
            this.colTermsOuts.VisibleIndex = 14;
            this.colTermsOuts.Width = 43;
            // 
            // colTotalPaid
            // 
            this.colTotalPaid.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPaid.FieldName = "TotalPaid";
            this.colTotalPaid.MinWidth = 21;
            this.colTotalPaid.Name = "colTotalPaid";
            this.colTotalPaid.OptionsColumn.AllowEdit = false;
            this.colTotalPaid.OptionsColumn.AllowFocus = false;
            this.colTotalPaid.OptionsColumn.AllowSize = false;
            this.colTotalPaid.OptionsColumn.FixedWidth = true;
            this.colTotalPaid.OptionsColumn.ReadOnly = true;
            this.colTotalPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPaid", "{0:N2}")});
            this.colTotalPaid.Visible = true;
            this.colTotalPaid.VisibleIndex = 17;
            this.colTotalPaid.Width = 64;
            // 
            // colBalance
            // 
            this.colBalance.DisplayFormat.FormatString = "{0:N2}";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.MinWidth = 21;
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowEdit = false;
            this.colBalance.OptionsColumn.AllowFocus = false;
            this.colBalance.OptionsColumn.AllowSize = false;
            this.colBalance.OptionsColumn.FixedWidth = true;
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:N2}")});
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 18;
            this.colBalance.Width = 64;
            // 
            // colActionRequired
            // 
            this.colActionRequired.Caption = "Act Req";
            this.colActionRequired.FieldName = "ActionRequired";
            this.colActionRequired.MinWidth = 21;
            this.colActionRequired.Name = "colActionRequired";
            this.colActionRequired.OptionsColumn.AllowEdit = false;
            this.colActionRequired.OptionsColumn.AllowFocus = false;
            this.colActionRequired.OptionsColumn.AllowSize = false;
            this.colActionRequired.OptionsColumn.FixedWidth = true;
            this.colActionRequired.OptionsColumn.ReadOnly = true;
            this.colActionRequired.Visible = true;
            this.colActionRequired.VisibleIndex = 19;
            this.colActionRequired.Width = 43;
            // 
            // colLastPaymentDate
            // 
            this.colLastPaymentDate.Caption = "Last Payment";
            this.colLastPaymentDate.DisplayFormat.FormatString = "d";
            this.colLastPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastPaymentDate.FieldName = "LastPaymentDate";
            this.colLastPaymentDate.MinWidth = 21;
            this.colLastPaymentDate.Name = "colLastPaymentDate";
            this.colLastPaymentDate.OptionsColumn.AllowEdit = false;
            this.colLastPaymentDate.OptionsColumn.AllowFocus = false;
            this.colLastPaymentDate.OptionsColumn.AllowSize = false;
            this.colLastPaymentDate.OptionsColumn.FixedWidth = true;
            this.colLastPaymentDate.OptionsColumn.ReadOnly = true;
            this.colLastPaymentDate.Visible = true;
            this.colLastPaymentDate.VisibleIndex = 15;
            this.colLastPaymentDate.Width = 77;
            // 
            // colCustNumber
            // 
            this.colCustNumber.Caption = "Customer";
            this.colCustNumber.FieldName = "CustomerNumber";
            this.colCustNumber.Name = "colCustNumber";
            // 
            // colDealerAmount
            // 
            this.colDealerAmount.Caption = "Dealer Amount";
            this.colDealerAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colDealerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDealerAmount.FieldName = "DealerAmount";
            this.colDealerAmount.Name = "colDealerAmount";
            this.colDealerAmount.OptionsColumn.AllowEdit = false;
            this.colDealerAmount.OptionsColumn.AllowFocus = false;
            this.colDealerAmount.OptionsColumn.AllowSize = false;
            this.colDealerAmount.OptionsColumn.FixedWidth = true;
            this.colDealerAmount.OptionsColumn.ReadOnly = true;
            this.colDealerAmount.Visible = true;
            this.colDealerAmount.VisibleIndex = 3;
            this.colDealerAmount.Width = 64;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.btnPrintPFSettlements);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl9.Location = new System.Drawing.Point(0, 473);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(914, 28);
            this.panelControl9.TabIndex = 8;
            // 
            // btnPrintPFSettlements
            // 
            this.btnPrintPFSettlements.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintPFSettlements.Location = new System.Drawing.Point(834, 2);
            this.btnPrintPFSettlements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintPFSettlements.Name = "btnPrintPFSettlements";
            this.btnPrintPFSettlements.Size = new System.Drawing.Size(78, 24);
            this.btnPrintPFSettlements.TabIndex = 14;
            this.btnPrintPFSettlements.Text = "Print";
            this.btnPrintPFSettlements.Click += new System.EventHandler(this.btnPrintPFSettlements_Click);
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.pgpPayments);
            this.panelControl8.Controls.Add(this.rgActiveOnly);
            this.panelControl8.Controls.Add(this.btnProcessReport);
            this.panelControl8.Controls.Add(this.pnlPaymentA);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(914, 31);
            this.panelControl8.TabIndex = 2;
            // 
            // pgpPayments
            // 
            this.pgpPayments.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpPayments.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.pgpPayments.Appearance.Options.UseBackColor = true;
            this.pgpPayments.Appearance.Options.UseFont = true;
            this.pgpPayments.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pgpPayments.AppearanceCaption.Options.UseFont = true;
            this.pgpPayments.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpPayments.AppearanceDescription.Options.UseFont = true;
            this.pgpPayments.Description = "Processing Report...";
            this.pgpPayments.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgpPayments.Location = new System.Drawing.Point(741, 2);
            this.pgpPayments.Name = "pgpPayments";
            this.pgpPayments.Size = new System.Drawing.Size(171, 27);
            this.pgpPayments.TabIndex = 170;
            this.pgpPayments.Text = "progressPanel2";
            this.pgpPayments.Visible = false;
            // 
            // rgActiveOnly
            // 
            this.rgActiveOnly.Location = new System.Drawing.Point(270, 6);
            this.rgActiveOnly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgActiveOnly.Name = "rgActiveOnly";
            this.rgActiveOnly.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgActiveOnly.Properties.Appearance.Options.UseBackColor = true;
            this.rgActiveOnly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgActiveOnly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Active Only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All")});
            this.rgActiveOnly.Size = new System.Drawing.Size(176, 21);
            this.rgActiveOnly.TabIndex = 169;
            this.rgActiveOnly.SelectedIndexChanged += new System.EventHandler(this.rgActiveOnly_SelectedIndexChanged);
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.Location = new System.Drawing.Point(452, 7);
            this.btnProcessReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessReport.Name = "btnProcessReport";
            this.btnProcessReport.Size = new System.Drawing.Size(118, 20);
            this.btnProcessReport.TabIndex = 168;
            this.btnProcessReport.Text = "Process Report";
            this.btnProcessReport.Click += new System.EventHandler(this.btnProcessReport_Click);
            // 
            // pnlPaymentA
            // 
            this.pnlPaymentA.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPaymentA.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPaymentA.Location = new System.Drawing.Point(2, 2);
            this.pnlPaymentA.Name = "pnlPaymentA";
            this.pnlPaymentA.Size = new System.Drawing.Size(262, 27);
            this.pnlPaymentA.TabIndex = 43;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(914, 501);
            this.xtraTabPage5.Text = "Branch Payment Balances";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl1.Size = new System.Drawing.Size(914, 501);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8});
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.xtraTabControl3);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(908, 473);
            this.xtraTabPage7.Text = "Melvinix Debtor Balancing";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage11;
            this.xtraTabControl3.Size = new System.Drawing.Size(908, 473);
            this.xtraTabControl3.TabIndex = 1;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage11,
            this.xtraTabPage12});
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.gridControl5);
            this.xtraTabPage11.Controls.Add(this.panelControl10);
            this.xtraTabPage11.Controls.Add(this.panelControl11);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(902, 445);
            this.xtraTabPage11.Text = "Load PF Debtor Journals";
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bsAgreementsBranchBalances;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 30);
            this.gridControl5.MainView = this.gvBranchBalances;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(902, 390);
            this.gridControl5.TabIndex = 5;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBranchBalances});
            // 
            // bsAgreementsBranchBalances
            // 
            this.bsAgreementsBranchBalances.DataSource = typeof(RestClasses.AgreementsBranchBalances);
            // 
            // gvBranchBalances
            // 
            this.gvBranchBalances.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJournalId,
            this.colBranch1,
            this.colLayById4,
            this.colReference,
            this.colContractStatus1,
            this.colJournalDate2,
            this.colDebit,
            this.colCredit,
            this.colJournalType2,
            this.colPaid,
            this.colPaymentRef,
            this.colBankID,
            this.colBank1,
            this.colBankDate,
            this.colBonusID,
            this.colBonusDate,
            this.colReconID,
            this.colReconDate});
            this.gvBranchBalances.GridControl = this.gridControl5;
            this.gvBranchBalances.Name = "gvBranchBalances";
            this.gvBranchBalances.OptionsSelection.MultiSelect = true;
            this.gvBranchBalances.OptionsView.ShowFooter = true;
            this.gvBranchBalances.OptionsView.ShowGroupPanel = false;
            // 
            // colJournalId
            // 
            this.colJournalId.FieldName = "JournalId";
            this.colJournalId.Name = "colJournalId";
            // 
            // colBranch1
            // 
            this.colBranch1.FieldName = "Branch";
            this.colBranch1.Name = "colBranch1";
            // 
            // colLayById4
            // 
            this.colLayById4.FieldName = "LayById";
            this.colLayById4.Name = "colLayById4";
            this.colLayById4.Visible = true;
            this.colLayById4.VisibleIndex = 0;
            // 
            // colReference
            // 
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 1;
            // 
            // colContractStatus1
            // 
            this.colContractStatus1.FieldName = "ContractStatus";
            this.colContractStatus1.Name = "colContractStatus1";
            this.colContractStatus1.Visible = true;
            this.colContractStatus1.VisibleIndex = 2;
            // 
            // colJournalDate2
            // 
            this.colJournalDate2.FieldName = "JournalDate";
            this.colJournalDate2.Name = "colJournalDate2";
            this.colJournalDate2.Visible = true;
            this.colJournalDate2.VisibleIndex = 3;
            // 
            // colDebit
            // 
            this.colDebit.DisplayFormat.FormatString = "{0:N2}";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:N2}")});
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 4;
            // 
            // colCredit
            // 
            this.colCredit.DisplayFormat.FormatString = "{0:N2}";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N2}")});
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 5;
            // 
            // colJournalType2
            // 
            this.colJournalType2.FieldName = "JournalType";
            this.colJournalType2.Name = "colJournalType2";
            this.colJournalType2.Visible = true;
            this.colJournalType2.VisibleIndex = 6;
            // 
            // colPaid
            // 
            this.colPaid.FieldName = "Paid";
            this.colPaid.Name = "colPaid";
            this.colPaid.Visible = true;
            this.colPaid.VisibleIndex = 7;
            // 
            // colPaymentRef
            // 
            this.colPaymentRef.FieldName = "PaymentRef";
            this.colPaymentRef.Name = "colPaymentRef";
            this.colPaymentRef.Visible = true;
            this.colPaymentRef.VisibleIndex = 8;
            // 
            // colBankID
            // 
            this.colBankID.FieldName = "BankID";
            this.colBankID.Name = "colBankID";
            this.colBankID.Visible = true;
            this.colBankID.VisibleIndex = 9;
            // 
            // colBank1
            // 
            this.colBank1.FieldName = "Bank";
            this.colBank1.Name = "colBank1";
            this.colBank1.Visible = true;
            this.colBank1.VisibleIndex = 10;
            // 
            // colBankDate
            // 
            this.colBankDate.FieldName = "BankDate";
            this.colBankDate.Name = "colBankDate";
            this.colBankDate.Visible = true;
            this.colBankDate.VisibleIndex = 11;
            // 
            // colBonusID
            // 
            this.colBonusID.FieldName = "BonusID";
            this.colBonusID.Name = "colBonusID";
            this.colBonusID.Visible = true;
            this.colBonusID.VisibleIndex = 12;
            // 
            // colBonusDate
            // 
            this.colBonusDate.FieldName = "BonusDate";
            this.colBonusDate.Name = "colBonusDate";
            this.colBonusDate.Visible = true;
            this.colBonusDate.VisibleIndex = 13;
            // 
            // colReconID
            // 
            this.colReconID.FieldName = "ReconID";
            this.colReconID.Name = "colReconID";
            this.colReconID.Visible = true;
            this.colReconID.VisibleIndex = 14;
            // 
            // colReconDate
            // 
            this.colReconDate.FieldName = "ReconDate";
            this.colReconDate.Name = "colReconDate";
            this.colReconDate.Visible = true;
            this.colReconDate.VisibleIndex = 15;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.btnExportToExlsx);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Location = new System.Drawing.Point(0, 420);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(902, 25);
            this.panelControl10.TabIndex = 4;
            // 
            // btnExportToExlsx
            // 
            this.btnExportToExlsx.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExportToExlsx.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToExlsx.Image")));
            this.btnExportToExlsx.Location = new System.Drawing.Point(782, 2);
            this.btnExportToExlsx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportToExlsx.Name = "btnExportToExlsx";
            this.btnExportToExlsx.Size = new System.Drawing.Size(118, 21);
            this.btnExportToExlsx.TabIndex = 172;
            this.btnExportToExlsx.Text = "Export to xlsx";
            this.btnExportToExlsx.Click += new System.EventHandler(this.btnExportToExlsx_Click);
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.pgbBranchBalances);
            this.panelControl11.Controls.Add(this.btnProcessBranchBalances);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(902, 30);
            this.panelControl11.TabIndex = 2;
            // 
            // pgbBranchBalances
            // 
            this.pgbBranchBalances.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgbBranchBalances.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.pgbBranchBalances.Appearance.Options.UseBackColor = true;
            this.pgbBranchBalances.Appearance.Options.UseFont = true;
            this.pgbBranchBalances.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pgbBranchBalances.AppearanceCaption.Options.UseFont = true;
            this.pgbBranchBalances.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgbBranchBalances.AppearanceDescription.Options.UseFont = true;
            this.pgbBranchBalances.Description = "Processing Report...";
            this.pgbBranchBalances.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbBranchBalances.Location = new System.Drawing.Point(729, 2);
            this.pgbBranchBalances.Name = "pgbBranchBalances";
            this.pgbBranchBalances.Size = new System.Drawing.Size(171, 26);
            this.pgbBranchBalances.TabIndex = 172;
            this.pgbBranchBalances.Text = "progressPanel2";
            this.pgbBranchBalances.Visible = false;
            // 
            // btnProcessBranchBalances
            // 
            this.btnProcessBranchBalances.Location = new System.Drawing.Point(5, 4);
            this.btnProcessBranchBalances.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessBranchBalances.Name = "btnProcessBranchBalances";
            this.btnProcessBranchBalances.Size = new System.Drawing.Size(118, 20);
            this.btnProcessBranchBalances.TabIndex = 171;
            this.btnProcessBranchBalances.Text = "Process Report";
            this.btnProcessBranchBalances.Click += new System.EventHandler(this.btnProcessBranchBalances_Click);
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.groupControl1);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(902, 445);
            this.xtraTabPage12.Text = "Melvinix Debtors";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl6);
            this.groupControl1.Controls.Add(this.panelControl14);
            this.groupControl1.Controls.Add(this.panelControl12);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(902, 445);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Debtors Journals";
            // 
            // gridControl6
            // 
            this.gridControl6.DataSource = this.bsLaybyDebtorAnalysis;
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(2, 20);
            this.gridControl6.MainView = this.gvExportDebtBalances;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(778, 397);
            this.gridControl6.TabIndex = 2;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportDebtBalances});
            // 
            // bsLaybyDebtorAnalysis
            // 
            this.bsLaybyDebtorAnalysis.DataSource = typeof(BelroRo.clsDataMethods.LaybyDebtorAnalysis);
            // 
            // gvExportDebtBalances
            // 
            this.gvExportDebtBalances.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJournalDate3,
            this.colJournalDesc,
            this.colRefInv,
            this.colAmount2,
            this.colReason,
            this.colBalance1,
            this.colLayByID5,
            this.colMapped,
            this.colPaid1,
            this.colPaidDate,
            this.colPaymentRef1,
            this.colBank2,
            this.colBonus,
            this.colRecon,
            this.colDuplicatePaid});
            this.gvExportDebtBalances.GridControl = this.gridControl6;
            this.gvExportDebtBalances.Name = "gvExportDebtBalances";
            this.gvExportDebtBalances.OptionsView.ShowFooter = true;
            this.gvExportDebtBalances.OptionsView.ShowGroupPanel = false;
            // 
            // colJournalDate3
            // 
            this.colJournalDate3.FieldName = "JournalDate";
            this.colJournalDate3.Name = "colJournalDate3";
            this.colJournalDate3.Visible = true;
            this.colJournalDate3.VisibleIndex = 0;
            // 
            // colJournalDesc
            // 
            this.colJournalDesc.FieldName = "JournalDesc";
            this.colJournalDesc.Name = "colJournalDesc";
            this.colJournalDesc.Visible = true;
            this.colJournalDesc.VisibleIndex = 1;
            // 
            // colRefInv
            // 
            this.colRefInv.FieldName = "RefInv";
            this.colRefInv.Name = "colRefInv";
            this.colRefInv.Visible = true;
            this.colRefInv.VisibleIndex = 2;
            // 
            // colAmount2
            // 
            this.colAmount2.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 3;
            // 
            // colReason
            // 
            this.colReason.FieldName = "Reason";
            this.colReason.Name = "colReason";
            this.colReason.Visible = true;
            this.colReason.VisibleIndex = 4;
            // 
            // colBalance1
            // 
            this.colBalance1.FieldName = "Balance";
            this.colBalance1.Name = "colBalance1";
            this.colBalance1.Visible = true;
            this.colBalance1.VisibleIndex = 5;
            // 
            // colLayByID5
            // 
            this.colLayByID5.FieldName = "LayByID";
            this.colLayByID5.Name = "colLayByID5";
            this.colLayByID5.Visible = true;
            this.colLayByID5.VisibleIndex = 6;
            // 
            // colMapped
            // 
            this.colMapped.FieldName = "Mapped";
            this.colMapped.Name = "colMapped";
            this.colMapped.Visible = true;
            this.colMapped.VisibleIndex = 7;
            // 
            // colPaid1
            // 
            this.colPaid1.FieldName = "Paid";
            this.colPaid1.Name = "colPaid1";
            this.colPaid1.Visible = true;
            this.colPaid1.VisibleIndex = 8;
            // 
            // colPaidDate
            // 
            this.colPaidDate.FieldName = "PaidDate";
            this.colPaidDate.Name = "colPaidDate";
            this.colPaidDate.Visible = true;
            this.colPaidDate.VisibleIndex = 9;
            // 
            // colPaymentRef1
            // 
            this.colPaymentRef1.FieldName = "PaymentRef";
            this.colPaymentRef1.Name = "colPaymentRef1";
            this.colPaymentRef1.Visible = true;
            this.colPaymentRef1.VisibleIndex = 10;
            // 
            // colBank2
            // 
            this.colBank2.FieldName = "Bank";
            this.colBank2.Name = "colBank2";
            this.colBank2.Visible = true;
            this.colBank2.VisibleIndex = 11;
            // 
            // colBonus
            // 
            this.colBonus.FieldName = "Bonus";
            this.colBonus.Name = "colBonus";
            this.colBonus.Visible = true;
            this.colBonus.VisibleIndex = 12;
            // 
            // colRecon
            // 
            this.colRecon.FieldName = "Recon";
            this.colRecon.Name = "colRecon";
            this.colRecon.Visible = true;
            this.colRecon.VisibleIndex = 13;
            // 
            // colDuplicatePaid
            // 
            this.colDuplicatePaid.FieldName = "DuplicatePaid";
            this.colDuplicatePaid.Name = "colDuplicatePaid";
            this.colDuplicatePaid.Visible = true;
            this.colDuplicatePaid.VisibleIndex = 14;
            // 
            // panelControl14
            // 
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl14.Location = new System.Drawing.Point(780, 20);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(120, 397);
            this.panelControl14.TabIndex = 1;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.rgDebtortBalance);
            this.panelControl12.Controls.Add(this.chkExcludeCancelled);
            this.panelControl12.Controls.Add(this.btnExportXlsxDebtortBalances);
            this.panelControl12.Controls.Add(this.deLastBalanceAt);
            this.panelControl12.Controls.Add(this.labelControl3);
            this.panelControl12.Controls.Add(this.btnProcessDebtorBalances);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl12.Location = new System.Drawing.Point(2, 417);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(898, 26);
            this.panelControl12.TabIndex = 0;
            // 
            // rgDebtortBalance
            // 
            this.rgDebtortBalance.Location = new System.Drawing.Point(451, 3);
            this.rgDebtortBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgDebtortBalance.Name = "rgDebtortBalance";
            this.rgDebtortBalance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgDebtortBalance.Properties.Appearance.Options.UseBackColor = true;
            this.rgDebtortBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDebtortBalance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Mapped"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Unmapped")});
            this.rgDebtortBalance.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.SingleRow;
            this.rgDebtortBalance.Size = new System.Drawing.Size(191, 21);
            this.rgDebtortBalance.TabIndex = 177;
            this.rgDebtortBalance.SelectedIndexChanged += new System.EventHandler(this.rgDebtortBalance_SelectedIndexChanged);
            // 
            // chkExcludeCancelled
            // 
            this.chkExcludeCancelled.Location = new System.Drawing.Point(330, 5);
            this.chkExcludeCancelled.Name = "chkExcludeCancelled";
            this.chkExcludeCancelled.Properties.Caption = "Exclude Cancelled";
            this.chkExcludeCancelled.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style11;
            this.chkExcludeCancelled.Size = new System.Drawing.Size(115, 19);
            this.chkExcludeCancelled.TabIndex = 176;
            this.chkExcludeCancelled.CheckedChanged += new System.EventHandler(this.chkExcludeCancelled_CheckedChanged);
            // 
            // btnExportXlsxDebtortBalances
            // 
            this.btnExportXlsxDebtortBalances.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExportXlsxDebtortBalances.Image = ((System.Drawing.Image)(resources.GetObject("btnExportXlsxDebtortBalances.Image")));
            this.btnExportXlsxDebtortBalances.Location = new System.Drawing.Point(778, 2);
            this.btnExportXlsxDebtortBalances.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportXlsxDebtortBalances.Name = "btnExportXlsxDebtortBalances";
            this.btnExportXlsxDebtortBalances.Size = new System.Drawing.Size(118, 22);
            this.btnExportXlsxDebtortBalances.TabIndex = 175;
            this.btnExportXlsxDebtortBalances.Text = "Export to xlsx";
            this.btnExportXlsxDebtortBalances.Click += new System.EventHandler(this.btnExportXlsxDebtortBalances_Click);
            // 
            // deLastBalanceAt
            // 
            this.deLastBalanceAt.EditValue = new System.DateTime(2013, 12, 27, 14, 35, 35, 0);
            this.deLastBalanceAt.Location = new System.Drawing.Point(65, 5);
            this.deLastBalanceAt.Name = "deLastBalanceAt";
            this.deLastBalanceAt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLastBalanceAt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLastBalanceAt.Size = new System.Drawing.Size(93, 20);
            this.deLastBalanceAt.TabIndex = 173;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 174;
            this.labelControl3.Text = "Balance At";
            // 
            // btnProcessDebtorBalances
            // 
            this.btnProcessDebtorBalances.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessDebtorBalances.Image")));
            this.btnProcessDebtorBalances.Location = new System.Drawing.Point(164, 4);
            this.btnProcessDebtorBalances.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessDebtorBalances.Name = "btnProcessDebtorBalances";
            this.btnProcessDebtorBalances.Size = new System.Drawing.Size(160, 22);
            this.btnProcessDebtorBalances.TabIndex = 172;
            this.btnProcessDebtorBalances.Text = "Process Debtor Balances";
            this.btnProcessDebtorBalances.Click += new System.EventHandler(this.btnProcessDebtorBalances_Click);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(908, 473);
            this.xtraTabPage8.Text = "Melvinix Creditor Balancing";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage9;
            this.xtraTabControl2.Size = new System.Drawing.Size(908, 473);
            this.xtraTabControl2.TabIndex = 2;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage9,
            this.xtraTabPage10});
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.gridControl7);
            this.xtraTabPage9.Controls.Add(this.panelControl16);
            this.xtraTabPage9.Controls.Add(this.panelControl13);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(902, 445);
            this.xtraTabPage9.Text = "Load PF Creditors";
            // 
            // gridControl7
            // 
            this.gridControl7.DataSource = this.bsBranchCreditorBalances;
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(0, 30);
            this.gridControl7.MainView = this.gridView2;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(902, 390);
            this.gridControl7.TabIndex = 6;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLBPaymentId,
            this.colBranch2,
            this.colLayById6,
            this.colContractStatus2,
            this.colPaymentDate,
            this.colAmount3,
            this.colDatePaid,
            this.colPaidToPF,
            this.colMapped1,
            this.colPaymentVoid,
            this.colPaymentSplit,
            this.colSplitID,
            this.colPaymentRef2,
            this.colBankID1,
            this.colBank3,
            this.colBankDate1,
            this.colBonusID1,
            this.colBonusDate1,
            this.colReconID1,
            this.colReconDate1,
            this.colReconBalance});
            this.gridView2.GridControl = this.gridControl7;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.btnExportToExlsxCreditor);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl16.Location = new System.Drawing.Point(0, 420);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(902, 25);
            this.panelControl16.TabIndex = 5;
            // 
            // btnExportToExlsxCreditor
            // 
            this.btnExportToExlsxCreditor.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExportToExlsxCreditor.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToExlsxCreditor.Image")));
            this.btnExportToExlsxCreditor.Location = new System.Drawing.Point(782, 2);
            this.btnExportToExlsxCreditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportToExlsxCreditor.Name = "btnExportToExlsxCreditor";
            this.btnExportToExlsxCreditor.Size = new System.Drawing.Size(118, 21);
            this.btnExportToExlsxCreditor.TabIndex = 172;
            this.btnExportToExlsxCreditor.Text = "Export to xlsx";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.pgbBranchCreditorBalances);
            this.panelControl13.Controls.Add(this.btnProcessBranchCreditorBalances);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(0, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(902, 30);
            this.panelControl13.TabIndex = 3;
            // 
            // pgbBranchCreditorBalances
            // 
            this.pgbBranchCreditorBalances.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgbBranchCreditorBalances.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.pgbBranchCreditorBalances.Appearance.Options.UseBackColor = true;
            this.pgbBranchCreditorBalances.Appearance.Options.UseFont = true;
            this.pgbBranchCreditorBalances.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pgbBranchCreditorBalances.AppearanceCaption.Options.UseFont = true;
            this.pgbBranchCreditorBalances.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgbBranchCreditorBalances.AppearanceDescription.Options.UseFont = true;
            this.pgbBranchCreditorBalances.Description = "Processing Report...";
            this.pgbBranchCreditorBalances.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbBranchCreditorBalances.Location = new System.Drawing.Point(729, 2);
            this.pgbBranchCreditorBalances.Name = "pgbBranchCreditorBalances";
            this.pgbBranchCreditorBalances.Size = new System.Drawing.Size(171, 26);
            this.pgbBranchCreditorBalances.TabIndex = 172;
            this.pgbBranchCreditorBalances.Text = "progressPanel2";
            this.pgbBranchCreditorBalances.Visible = false;
            // 
            // btnProcessBranchCreditorBalances
            // 
            this.btnProcessBranchCreditorBalances.Location = new System.Drawing.Point(5, 4);
            this.btnProcessBranchCreditorBalances.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessBranchCreditorBalances.Name = "btnProcessBranchCreditorBalances";
            this.btnProcessBranchCreditorBalances.Size = new System.Drawing.Size(118, 20);
            this.btnProcessBranchCreditorBalances.TabIndex = 171;
            this.btnProcessBranchCreditorBalances.Text = "Process Report";
            this.btnProcessBranchCreditorBalances.Click += new System.EventHandler(this.btnProcessBranchCreditorBalances_Click);
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.groupControl2);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(902, 445);
            this.xtraTabPage10.Text = "xtraTabPage10";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.panelControl15);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(902, 445);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Creditor Journals";
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.radioGroup1);
            this.panelControl15.Controls.Add(this.checkEdit1);
            this.panelControl15.Controls.Add(this.simpleButton1);
            this.panelControl15.Controls.Add(this.dateEdit1);
            this.panelControl15.Controls.Add(this.labelControl1);
            this.panelControl15.Controls.Add(this.simpleButton2);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl15.Location = new System.Drawing.Point(2, 417);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(898, 26);
            this.panelControl15.TabIndex = 1;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(451, 3);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Mapped"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Unmapped")});
            this.radioGroup1.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.SingleRow;
            this.radioGroup1.Size = new System.Drawing.Size(191, 21);
            this.radioGroup1.TabIndex = 177;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(330, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Exclude Cancelled";
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style11;
            this.checkEdit1.Size = new System.Drawing.Size(115, 19);
            this.checkEdit1.TabIndex = 176;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(778, 2);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(118, 22);
            this.simpleButton1.TabIndex = 175;
            this.simpleButton1.Text = "Export to xlsx";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2013, 12, 27, 14, 35, 35, 0);
            this.dateEdit1.Location = new System.Drawing.Point(65, 5);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(93, 20);
            this.dateEdit1.TabIndex = 173;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 174;
            this.labelControl1.Text = "Balance At";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(164, 4);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(160, 22);
            this.simpleButton2.TabIndex = 172;
            this.simpleButton2.Text = "Process Debtor Balances";
            // 
            // bgwProcessAgreements
            // 
            this.bgwProcessAgreements.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessAgreements_DoWork);
            this.bgwProcessAgreements.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessAgreements_RunWorkerCompleted);
            // 
            // bgwLoadLBLoyalty
            // 
            this.bgwLoadLBLoyalty.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadLBLoyalty_DoWork);
            this.bgwLoadLBLoyalty.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadLBLoyalty_RunWorkerCompleted);
            // 
            // bgwPayments
            // 
            this.bgwPayments.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPayments_DoWork);
            this.bgwPayments.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPayments_RunWorkerCompleted);
            // 
            // bgwProcessPayments
            // 
            this.bgwProcessPayments.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessPayments_DoWork);
            this.bgwProcessPayments.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessPayments_RunWorkerCompleted);
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // bgwBranchBalances
            // 
            this.bgwBranchBalances.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBranchBalances_DoWork);
            this.bgwBranchBalances.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBranchBalances_RunWorkerCompleted);
            // 
            // bsBranchCreditorBalances
            // 
            this.bsBranchCreditorBalances.DataSource = typeof(RestClasses.BranchCreditorBalances);
            // 
            // colLBPaymentId
            // 
            this.colLBPaymentId.FieldName = "LBPaymentId";
            this.colLBPaymentId.Name = "colLBPaymentId";
            this.colLBPaymentId.Visible = true;
            this.colLBPaymentId.VisibleIndex = 0;
            // 
            // colBranch2
            // 
            this.colBranch2.FieldName = "Branch";
            this.colBranch2.Name = "colBranch2";
            this.colBranch2.Visible = true;
            this.colBranch2.VisibleIndex = 1;
            // 
            // colLayById6
            // 
            this.colLayById6.FieldName = "LayById";
            this.colLayById6.Name = "colLayById6";
            this.colLayById6.Visible = true;
            this.colLayById6.VisibleIndex = 2;
            // 
            // colContractStatus2
            // 
            this.colContractStatus2.FieldName = "ContractStatus";
            this.colContractStatus2.Name = "colContractStatus2";
            this.colContractStatus2.Visible = true;
            this.colContractStatus2.VisibleIndex = 3;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 4;
            // 
            // colAmount3
            // 
            this.colAmount3.FieldName = "Amount";
            this.colAmount3.Name = "colAmount3";
            this.colAmount3.Visible = true;
            this.colAmount3.VisibleIndex = 5;
            // 
            // colDatePaid
            // 
            this.colDatePaid.FieldName = "DatePaid";
            this.colDatePaid.Name = "colDatePaid";
            this.colDatePaid.Visible = true;
            this.colDatePaid.VisibleIndex = 6;
            // 
            // colPaidToPF
            // 
            this.colPaidToPF.FieldName = "PaidToPF";
            this.colPaidToPF.Name = "colPaidToPF";
            this.colPaidToPF.Visible = true;
            this.colPaidToPF.VisibleIndex = 7;
            // 
            // colMapped1
            // 
            this.colMapped1.FieldName = "Mapped";
            this.colMapped1.Name = "colMapped1";
            this.colMapped1.Visible = true;
            this.colMapped1.VisibleIndex = 8;
            // 
            // colPaymentVoid
            // 
            this.colPaymentVoid.FieldName = "PaymentVoid";
            this.colPaymentVoid.Name = "colPaymentVoid";
            this.colPaymentVoid.Visible = true;
            this.colPaymentVoid.VisibleIndex = 9;
            // 
            // colPaymentSplit
            // 
            this.colPaymentSplit.FieldName = "PaymentSplit";
            this.colPaymentSplit.Name = "colPaymentSplit";
            this.colPaymentSplit.Visible = true;
            this.colPaymentSplit.VisibleIndex = 10;
            // 
            // colSplitID
            // 
            this.colSplitID.FieldName = "SplitID";
            this.colSplitID.Name = "colSplitID";
            this.colSplitID.Visible = true;
            this.colSplitID.VisibleIndex = 11;
            // 
            // colPaymentRef2
            // 
            this.colPaymentRef2.FieldName = "PaymentRef";
            this.colPaymentRef2.Name = "colPaymentRef2";
            this.colPaymentRef2.Visible = true;
            this.colPaymentRef2.VisibleIndex = 12;
            // 
            // colBankID1
            // 
            this.colBankID1.FieldName = "BankID";
            this.colBankID1.Name = "colBankID1";
            this.colBankID1.Visible = true;
            this.colBankID1.VisibleIndex = 13;
            // 
            // colBank3
            // 
            this.colBank3.FieldName = "Bank";
            this.colBank3.Name = "colBank3";
            this.colBank3.Visible = true;
            this.colBank3.VisibleIndex = 14;
            // 
            // colBankDate1
            // 
            this.colBankDate1.FieldName = "BankDate";
            this.colBankDate1.Name = "colBankDate1";
            this.colBankDate1.Visible = true;
            this.colBankDate1.VisibleIndex = 15;
            // 
            // colBonusID1
            // 
            this.colBonusID1.FieldName = "BonusID";
            this.colBonusID1.Name = "colBonusID1";
            this.colBonusID1.Visible = true;
            this.colBonusID1.VisibleIndex = 16;
            // 
            // colBonusDate1
            // 
            this.colBonusDate1.FieldName = "BonusDate";
            this.colBonusDate1.Name = "colBonusDate1";
            this.colBonusDate1.Visible = true;
            this.colBonusDate1.VisibleIndex = 17;
            // 
            // colReconID1
            // 
            this.colReconID1.FieldName = "ReconID";
            this.colReconID1.Name = "colReconID1";
            this.colReconID1.Visible = true;
            this.colReconID1.VisibleIndex = 18;
            // 
            // colReconDate1
            // 
            this.colReconDate1.FieldName = "ReconDate";
            this.colReconDate1.Name = "colReconDate1";
            this.colReconDate1.Visible = true;
            this.colReconDate1.VisibleIndex = 19;
            // 
            // colReconBalance
            // 
            this.colReconBalance.FieldName = "ReconBalance";
            this.colReconBalance.Name = "colReconBalance";
            this.colReconBalance.Visible = true;
            this.colReconBalance.VisibleIndex = 20;
            // 
            // bgwBranchCreditorBalances
            // 
            this.bgwBranchCreditorBalances.WorkerReportsProgress = true;
            this.bgwBranchCreditorBalances.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBranchCreditorBalances_DoWork);
            this.bgwBranchCreditorBalances.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBranchCreditorBalances_RunWorkerCompleted);
            // 
            // ctrlReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcMB);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlReports";
            this.Size = new System.Drawing.Size(1078, 556);
            this.Load += new System.EventHandler(this.ctrlReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMB)).EndInit();
            this.tcMB.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAgreementOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByNotCancelledMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkByDateLBL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDateLL)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLaybyPaymentAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDebtorReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebtorsRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewPaymentCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgActiveOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaymentA)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementsBranchBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLaybyDebtorAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportDebtBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.panelControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDebtortBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeCancelled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLastBalanceAt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLastBalanceAt.Properties)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.panelControl15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchCreditorBalances)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLBAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByAgreement;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colClient;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByID2;
        private DevExpress.XtraGrid.Columns.GridColumn colByUser;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByAgreement1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAgreement;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByStatusId;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDeposit;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountRepayable;
        private DevExpress.XtraGrid.Columns.GridColumn colInstalmentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInstalmentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstInstallmentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalInstallmentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmountPayable;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmountPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn colTransSettled;
        private DevExpress.XtraGrid.Columns.GridColumn colTransSettleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransCancelled;
        private DevExpress.XtraGrid.Columns.GridColumn colTransCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransItemReleased;
        private DevExpress.XtraGrid.Columns.GridColumn colTransItemReleaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCellphone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colRepSignature;
        private DevExpress.XtraGrid.Columns.GridColumn colClientSignature;
        private DevExpress.XtraGrid.Columns.GridColumn colGender;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountHolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTown;
        private DevExpress.XtraGrid.Columns.GridColumn colInsuranceRequired;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceAgreements;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceLoyaty;
        private DevExpress.XtraTab.XtraTabControl tcMB;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private System.Windows.Forms.BindingSource bsLayByAgreement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceBranchPayments;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePaymentAnalysis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceAgreementBranchBalances;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInPF;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckEdit chkByDateLBL;
        private DevExpress.XtraEditors.PanelControl pnlDateLL;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBranchPayments;
        private System.Windows.Forms.BindingSource bsLaybyPaymentAnalysis;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordId;
        private DevExpress.XtraGrid.Columns.GridColumn colClient1;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByID3;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType1;
        private DevExpress.XtraGrid.Columns.GridColumn colByUser1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionCompleted;
        private DevExpress.XtraEditors.SimpleButton btnProcessPayments;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDebtorsRep;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodDO;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodBS;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDO;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBS;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsOuts;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colActionRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPaymentDate;
        private System.Windows.Forms.BindingSource bsDebtorReport;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.RadioGroup rgAgreementOptions;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessBalances;
        private DevExpress.XtraEditors.SimpleButton btnLoadData;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessLoyalty;
        private DevExpress.XtraEditors.SimpleButton btnLoadLB;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle1;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colCellphone1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail1;
        private DevExpress.XtraGrid.Columns.GridColumn colPINQuestion;
        private System.Windows.Forms.BindingSource bsLayByNotCancelledMB;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private DevExpress.XtraEditors.PanelControl pnlPaymentA;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private System.Windows.Forms.BindingSource bsBranchCreditorBalances;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.SimpleButton btnPrintPFSettlements;
        private DevExpress.XtraGrid.Columns.GridColumn colLBPaymentId;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch2;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById6;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus2;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount3;
        private DevExpress.XtraGrid.Columns.GridColumn colDatePaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidToPF;
        private DevExpress.XtraGrid.Columns.GridColumn colMapped1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentVoid;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentSplit;
        private DevExpress.XtraGrid.Columns.GridColumn colSplitID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentRef2;
        private DevExpress.XtraGrid.Columns.GridColumn colBankID1;
        private DevExpress.XtraGrid.Columns.GridColumn colBank3;
        private DevExpress.XtraGrid.Columns.GridColumn colBankDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusID1;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colReconID1;
        private DevExpress.XtraGrid.Columns.GridColumn colReconDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colReconBalance;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBranchBalances;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById4;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType2;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch1;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalId;
        private DevExpress.XtraGrid.Columns.GridColumn colReconID;
        private DevExpress.XtraGrid.Columns.GridColumn colReconDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus1;
        private System.Windows.Forms.BindingSource bsAgreementsBranchBalances;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLBPayments;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.SimpleButton btnExportToExlsxCreditor;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraWaitForm.ProgressPanel pgbBranchCreditorBalances;
        private DevExpress.XtraEditors.SimpleButton btnProcessBranchCreditorBalances;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.ComponentModel.BackgroundWorker bgwProcessAgreements;
        private System.ComponentModel.BackgroundWorker bgwLoadLBLoyalty;
        private System.ComponentModel.BackgroundWorker bgwPayments;
        private System.ComponentModel.BackgroundWorker bgwProcessPayments;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraEditors.RadioGroup rgActiveOnly;
        private System.ComponentModel.BackgroundWorker bgwBranchBalances;
        private DevExpress.XtraEditors.SimpleButton btnExportToExlsx;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportDebtBalances;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.DateEdit deLastBalanceAt;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnProcessDebtorBalances;
        private DevExpress.XtraEditors.SimpleButton btnExportXlsxDebtortBalances;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraWaitForm.ProgressPanel pgbBranchBalances;
        private DevExpress.XtraEditors.SimpleButton btnProcessBranchBalances;
        private DevExpress.XtraEditors.CheckEdit chkExcludeCancelled;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.RadioGroup rgDebtortBalance;
        private System.Windows.Forms.BindingSource bsLaybyDebtorAnalysis;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colRefInv;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colReason;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance1;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByID5;
        private DevExpress.XtraGrid.Columns.GridColumn colMapped;
        private DevExpress.XtraGrid.Columns.GridColumn colPaid1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentRef1;
        private DevExpress.XtraGrid.Columns.GridColumn colBank2;
        private DevExpress.XtraGrid.Columns.GridColumn colBonus;
        private DevExpress.XtraGrid.Columns.GridColumn colRecon;
        private DevExpress.XtraGrid.Columns.GridColumn colDuplicatePaid;
        private DevExpress.XtraGrid.Columns.GridColumn colBankDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBank1;
        private DevExpress.XtraGrid.Columns.GridColumn colBankID;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewAgreement;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewInvoice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewPayment;
        private System.ComponentModel.BackgroundWorker bgwBranchCreditorBalances;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewPaymentCust;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDOStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysSinceLastPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmount;
    }
}
