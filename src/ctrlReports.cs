/*
 * Runs a DevExpress report screen whose accordion items switch the tab control tcMB between pages
 * for LayBy agreements, loyalty, payment checks, debtor payment analysis and branch balances; it
 * also loads branch creditor balances. Each load follows one pattern: a click handler copies the
 * control values into fields, shows a progress bar and starts a BackgroundWorker. That worker's
 * DoWork fills a list field through clsDataMethods on a worker thread, and its RunWorkerCompleted
 * binds that list to a binding source back on the UI thread. Two workers share laybyPayments: one
 * loads it and one processes it, and a successful processing run reloads it. Debtor balances are
 * worked out synchronously from branchBalances, so the branch balances must be loaded before they
 * mean anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using MelvinixData;
using static BelroRo.RestClasses;
using DevExpress.XtraReports.UI;
using BelroRo.Reports;
using DevExpress.XtraEditors.Controls;
using MelvinixCore;
using DevExpress.XtraGrid.Views.Base;
using System.Diagnostics;
using System.Windows.Forms;

namespace BelroRo
{
    public partial class ctrlReports : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>The report pages of the accordion, in tab order.</summary>
        public enum SelectedReport
        {
            Agreements,
            Loyalty,
            BranchPayments,
            PaymentAnalysis,
            BranchBalances
        }

        /// <summary>Which debtor balance rows are shown: all, mapped to a payout, or not mapped.</summary>
        public enum DebtorBalanceFilter
        {
            /// <summary>
            /// These values follow the rgDebtortBalance indexes 0, 1 and 2, which
            /// rgDebtortBalance_SelectedIndexChanged maps by hand in its switch.
            /// </summary>
            All,
            Mapped,
            Unmapped
        }

        // The handlers record the page, the debtor filter and the row last touched; nothing reads
        // them yet.
#pragma warning disable CS0414
        SelectedReport Rep = SelectedReport.Agreements;
        DebtorBalanceFilter debtorsbalanceFilter = DebtorBalanceFilter.All;
        int SelectedRow = 0;
#pragma warning restore CS0414

        // The date range controls ctrlReports_Load puts into the agreements, loyalty and payment
        // analysis pages.
        ctrlDateRange DTP = new ctrlDateRange();
        ctrlDateRange DTPLL = new ctrlDateRange();
        ctrlDateRange DTPA = new ctrlDateRange();

        /// <summary>
        /// The state for the agreements page. The radio group and check box handlers write AFO and
        /// ByDate. btnLoadData_Click copies DTP into DateFrom and DateTo so the worker thread reads
        /// these fields rather than the controls.
        /// </summary>
        clsDataMethods.AgreementFilterOptions AFO = clsDataMethods.AgreementFilterOptions.All;
        bool ByDate = false;
        DateTime DateFrom;
        DateTime DateTo;
        /// <summary>
        /// The worker replaces this list rather than changing it, so the grid keeps its old rows
        /// until RunWorkerCompleted binds the new list.
        /// </summary>
        List<MelvinixDataLib.LayByAgreement> agreements = new List<MelvinixDataLib.LayByAgreement>();

        /// <summary>
        /// The same arrangement for the loyalty page: ByDateLB comes from chkByDateLBL, and
        /// btnLoadLB_Click copies DTPLL into the dates.
        /// </summary>
        bool ByDateLB = false;
        DateTime DateFromLB;
        DateTime DateToLB;
        List<MelvinixDataLib.LayByNotCancelledMB> loyalty = new List<MelvinixDataLib.LayByNotCancelledMB>();

        /// <summary>
        /// bgwPayments fills this list and bgwProcessPayments hands it to
        /// ProcessLayByPaymentErrors. Both start handlers refuse to start while either worker is
        /// busy, so the list is never loaded and processed at the same time.
        /// </summary>
        List<clsDataMethods.LaybyPaymentAnalysis> laybyPayments = new List<clsDataMethods.LaybyPaymentAnalysis>();
        /// <summary>
        /// The result of the last processing run; when true, the completed handler reloads the
        /// payments.
        /// </summary>
        bool Processed = false;

        // The payment analysis page: index 0 of rgActiveOnly, active agreements only, is the default.
        bool ActiveOnly = true;
        /// <summary>
        /// Copied from DTPA on each report click; btnPrintPFSettlements_Click also passes them to
        /// the report as its date parameters.
        /// </summary>
        DateTime DateFromPA;
        DateTime DateToPA;
        List<DebtorReport> debtorsReports = new List<DebtorReport>();

        /// <summary>
        /// Loaded by bgwBranchBalances; btnProcessDebtorBalances_Click uses it as the input to
        /// GetLBDebtorsMapped.
        /// </summary>
        List<AgreementsBranchBalances> branchBalances = new List<AgreementsBranchBalances>();
        /// <summary>
        /// The cutoff for debtor balances: the day after the date picked in deLastBalanceAt.
        /// </summary>
        DateTime DateAt;
        bool ExcludeCancelledbranchBalances = false;
        /// <summary>
        /// debtorAn holds the full debtor analysis; debtorAnFiltered holds the mapped or unmapped
        /// subset the radio group last built from it.
        /// </summary>
        List<clsDataMethods.LaybyDebtorAnalysis> debtorAn = new List<clsDataMethods.LaybyDebtorAnalysis>();
        List<clsDataMethods.LaybyDebtorAnalysis> debtorAnFiltered = new List<clsDataMethods.LaybyDebtorAnalysis>();

        /// <summary>
        /// Filled only by bgwBranchCreditorBalances and bound to bsBranchCreditorBalances.
        /// </summary>
        List<BranchCreditorBalances> branchCreditorBalances = new List<BranchCreditorBalances>();

        public ctrlReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each date range control fills its panel. The load buttons later read DateFrom and DateTo
        /// from these same instances.
        /// </summary>
        private void ctrlReports_Load(object sender, EventArgs e)
        {
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
            DTPLL.Dock = DockStyle.Fill;
            pnlDateLL.Controls.Add(DTPLL);
            DTPA.Dock = DockStyle.Fill;
            pnlPaymentA.Controls.Add(DTPA);
        }

        private void aceAgreements_Click(object sender, EventArgs e)
        {
            // Tab indexes 0 to 4 follow the SelectedReport order. Each accordion handler sets the
            // tab and the matching enum value together.
            tcMB.SelectedTabPageIndex = 0;
            Rep = SelectedReport.Agreements;
        }

        private void aceLoyaty_Click(object sender, EventArgs e)
        {
            tcMB.SelectedTabPageIndex = 1;
            Rep = SelectedReport.Loyalty;
        }

        private void aceBranchPayments_Click(object sender, EventArgs e)
        {
            tcMB.SelectedTabPageIndex = 2;
            Rep = SelectedReport.BranchPayments;
        }

        /// <summary>
        /// The options are in the order of AgreementFilterOptions: All, Settled, Cancelled, Released.
        /// </summary>
        private void rgAgreementOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as cast gives null for any sender that isn't a RadioGroup, and then AFO keeps
            // its value.
            DevExpress.XtraEditors.RadioGroup rg = sender as DevExpress.XtraEditors.RadioGroup;

            if (rg != null)
            {
                AFO = clsDataMethods.GetEnumValue<clsDataMethods.AgreementFilterOptions>(rg.SelectedIndex);
            }
        }

        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {
            ByDate = chkByDate.Checked;
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            // The dates are copied even when ByDate is off; GetLayByAgreements receives ByDate as
            // well and decides whether to use them.
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            // A click while the worker is still running starts nothing more, and the progress bar
            // stays as it is.
            if (!bgwProcessAgreements.IsBusy)
            {
                pgpProcessBalances.Visible = true;
                bgwProcessAgreements.RunWorkerAsync();
            }
        }

        private void bgwProcessAgreements_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // The loader returns 0. The completed handler binds the agreements field and does not
            // read e.Result.
            e.Result = LoadAgreements(worker, e);
        }

        /// <summary>
        /// Cancellation is checked once, before the fetch. Once the fetch has started it runs to
        /// the end, and a cancelled run leaves the previous list in place.
        /// </summary>
        private long LoadAgreements(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long retVal = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                agreements = clsDataMethods.GetLayByAgreements(DateFrom, DateTo, ByDate, AFO);
            }

            return retVal;
        }

        /// <summary>
        /// BackgroundWorker raises this event on the UI thread, so the progress bar and the binding
        /// source are touched here rather than in DoWork.
        /// </summary>
        private void bgwProcessAgreements_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpProcessBalances.Visible = false;
            bsLayByAgreement.DataSource = agreements;
        }

        private void chkByDateLBL_CheckedChanged(object sender, EventArgs e)
        {
            ByDateLB = chkByDateLBL.Checked;
        }

        private void btnLoadLB_Click(object sender, EventArgs e)
        {
            // The loyalty page follows the agreements pattern: the dates are copied first, then
            // the worker starts if it is idle.
            DateFromLB = DTPLL.DateFrom;
            DateToLB = DTPLL.DateTo;

            if (!bgwLoadLBLoyalty.IsBusy)
            {
                pgpProcessLoyalty.Visible = true;
                bgwLoadLBLoyalty.RunWorkerAsync();
            }
        }

        private void bgwLoadLBLoyalty_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadLoyalty(worker, e);
        }

        /// <summary>
        /// Like LoadAgreements: cancellation is checked once, and the loyalty field is replaced
        /// only when the run isn't cancelled.
        /// </summary>
        private long LoadLoyalty(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long retVal = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                loyalty = clsDataMethods.GetLayByLoyalty(DateFromLB, DateToLB, ByDateLB);
            }

            return retVal;
        }

        /// <summary>
        /// Binding on completion shows the new loyalty list; before any load, the grid shows the
        /// empty list the field starts with.
        /// </summary>
        private void bgwLoadLBLoyalty_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpProcessLoyalty.Visible = false;
            bsLayByNotCancelledMB.DataSource = loyalty;
        }

        /// <summary>
        /// Previews the loyalty rows last loaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report is built in code with the loyalty binding source as its data. It previews
            // whatever list that source holds now, which is empty before the first load.
            XtraReport report = new XtraReport();
            report.DisplayName = "LayBy Loyalty";
            report.DataSource = bsLayByNotCancelledMB;

            ReportPrintTool tool = new ReportPrintTool(report);
            tool.ShowPreview();
        }

        /// <summary>
        /// Loads the payments and their checks; bgwProcessPayments_RunWorkerCompleted calls it with
        /// null sender and args after processing.
        /// </summary>
        private void btnProcessPayments_Click(object sender, EventArgs e)
        {
            // Both workers are checked because bgwProcessPayments reads the same laybyPayments
            // list that this worker replaces.
            if (!bgwPayments.IsBusy && !bgwProcessPayments.IsBusy)
            {
                pgpLBPayments.Visible = true;
                bgwPayments.RunWorkerAsync();
            }
        }

        private void bgwPayments_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = GetPayments(worker, e);
        }

        private void bgwPayments_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpLBPayments.Visible = false;
            // This also runs as the second half of a processing run, so after processing the grid
            // shows the rows as they were reloaded.
            bsLaybyPaymentAnalysis.DataSource = laybyPayments;
        }

        /// <summary>
        /// Task.Run(...).Result blocks the worker thread until the fetch finishes. Any failure
        /// arrives as an AggregateException, which the catch rethrows unchanged.
        /// </summary>
        private long GetPayments(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long retVal = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Setting an empty list first means that when the fetch throws, laybyPayments
                    // stays empty rather than keeping the old rows, and the completed handler
                    // binds that empty list.
                    laybyPayments = new List<clsDataMethods.LaybyPaymentAnalysis>();
                    laybyPayments = Task.Run(() => clsDataMethods.GetLayByPayments()).Result;
                }
                catch (Exception)
                {

                    // BackgroundWorker catches an exception thrown from DoWork and hands it to
                    // RunWorkerCompleted in e.Error.
                    throw;
                }
            }

            return retVal;
        }

        private void bgwProcessPayments_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ProcessPayments(worker, e);
        }

        /// <summary>
        /// Processes whatever laybyPayments holds, which is the list from the last bgwPayments run,
        /// or the empty initial list if payments were never loaded.
        /// </summary>
        private long ProcessPayments(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long retVal = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // The result is kept in Processed and not in e.Result, because the completed
                    // handler reads the field.
                    Processed = Task.Run(() => clsDataMethods.ProcessLayByPaymentErrors(laybyPayments)).Result;
                }
                catch (Exception)
                {

                    throw;
                }
            }

            return retVal;
        }

        /// <summary>
        /// By the time this event is raised, IsBusy is already false for this worker. That lets the
        /// guard in btnProcessPayments_Click pass, so the reload starts. When Processed is false,
        /// the grid keeps the rows it showed before processing.
        /// </summary>
        private void bgwProcessPayments_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //worker has finished return control to UI
            pgpLBPayments.Visible = false;

            if (Processed)
            {
                btnProcessPayments_Click(null, null);
            }
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Answering No leaves the payments and both workers untouched.
            DialogResult YN = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Process these payments?", "Payments", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (YN == DialogResult.Yes)
            {
                // A Yes given while either payment worker is running starts nothing and shows no
                // message.
                if (!bgwProcessPayments.IsBusy && !bgwPayments.IsBusy)
                {
                    pgpLBPayments.Visible = true;
                    bgwProcessPayments.RunWorkerAsync();
                }
            }
        }

        private void acePaymentAnalysis_Click(object sender, EventArgs e)
        {
            tcMB.SelectedTabPageIndex = 3;
            Rep = SelectedReport.PaymentAnalysis;
        }

        /// <summary>
        /// Any index other than 0 or 1 leaves ActiveOnly as it was.
        /// </summary>
        private void rgActiveOnly_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = sender as DevExpress.XtraEditors.RadioGroup;

            if (rg != null)
            {
                switch (rg.SelectedIndex)
                {
                    case 0:
                        ActiveOnly = true;
                        break;
                    case 1:
                        ActiveOnly = false;
                        break;
                }
            }
        }

        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            // The range is copied even when a load is already running, so the print button's
            // parameters describe the range last requested.
            DateFromPA = DTPA.DateFrom;
            DateToPA = DTPA.DateTo;

            if (!bgwLoadReport.IsBusy)
            {
                pgpPayments.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }
        }

        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadPayments(worker, e);
        }

        /// <summary>
        /// Follows the GetPayments pattern, passing the copied range and the ActiveOnly flag to
        /// GetDebtorsReportAsync.
        /// </summary>
        private long LoadPayments(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long retVal = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // The same empty-first assignment as in GetPayments: after a failed fetch, an
                    // empty report list is bound.
                    debtorsReports = new List<DebtorReport>();
                    debtorsReports = Task.Run(() => clsDataMethods.GetDebtorsReportAsync(DateFromPA, DateToPA, ActiveOnly)).Result;
                }
                catch (Exception)
                {

                    throw;
                }
            }

            return retVal;
        }

        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;
            bsDebtorReport.DataSource = debtorsReports;
        }

        //view customer
        private void bbtnViewPaymentCust_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The row is this grid's own focused row; SelectedRow is shared with the agreement grid.
            string CustomerNumber = gvDebtorsRep.GetRowCellValue(gvDebtorsRep.FocusedRowHandle, "CustomerNumber").ToString();
            // clsFormView.ViewCustomer receives the CustomerNumber of the debtor grid's focused
            // row.
            clsFormView.ViewCustomer(CustomerNumber);
        }

        //reset selected row
        private void gvDebtorsRep_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus changes, cell clicks and row clicks all update SelectedRow, the row the user
            // last touched in either grid; the view buttons read their own grid's focused row.
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvDebtorsRep_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvDebtorsRep_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void btnPrintPFSettlements_Click(object sender, EventArgs e)
        {
            // Parameters are set by position, so the report's first parameter must be the start
            // date and its second the end date. Its own bsData gets the same list the grid shows.
            rptDebtorsReport report = new rptDebtorsReport();

            report.Parameters[0].Value = DateFromPA;
            report.Parameters[1].Value = DateToPA;
            report.bsData.DataSource = debtorsReports;

            ReportPrintTool tool = new ReportPrintTool(report);
            tool.ShowPreview();
        }

        //view customer
        private void bbtnViewAgreement_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The agreement grid's focused row supplies the customer number, independent of
            // SelectedRow.
            string CustomerNumber = gvAgreement.GetRowCellValue(gvAgreement.FocusedRowHandle, "CustomerNumber").ToString();
            clsFormView.ViewCustomer(CustomerNumber);
        }

        //reset selected row

        private void gvAgreement_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // This does the same bookkeeping as the debtor grid's handlers: SelectedRow follows
            // whichever grid was touched last.
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvAgreement_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvAgreement_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnViewInvoice_Click(object sender, EventArgs e)
        {
            // Rows whose invoice is empty, "NONE" or "0" have no invoice to open, so nothing
            // happens for them, nor with no row focused.
            object retVal = gvAgreement.GetRowCellValue(gvAgreement.FocusedRowHandle, "InvoiceNumber");

            // The comparisons use ToString of the raw cell value, so a numeric 0 matches "0" just
            // as a string "0" does.
            if (retVal != null && retVal.ToString() != "NONE" && retVal.ToString() != "0")
            {
                clsFormView.ViewInvoice(retVal.ToString());
            }
        }

        private void aceAgreementBranchBalances_Click(object sender, EventArgs e)
        {
            // Index 4 is the last tab and matches SelectedReport.BranchBalances.
            tcMB.SelectedTabPageIndex = 4;
            Rep = SelectedReport.BranchBalances;
        }

        private void bgwBranchBalances_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadBranchBalances(worker, e);
        }

        /// <summary>
        /// Follows the GetPayments pattern; GetBranchBalanceReportAsync takes no dates, so nothing
        /// is copied before the start.
        /// </summary>
        private long LoadBranchBalances(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long retVal = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Empty first, so a failed fetch leaves branchBalances empty. A later debtor
                    // balance run then maps against no branch rows.
                    branchBalances = new List<AgreementsBranchBalances>();
                    branchBalances = Task.Run(() => clsDataMethods.GetBranchBalanceReportAsync()).Result;
                }
                catch (Exception)
                {

                    throw;
                }
            }

            return retVal;
        }

        /// <summary>
        /// The debtor analysis is not recomputed here; it changes only when
        /// btnProcessDebtorBalances_Click or the exclude-cancelled box runs again.
        /// </summary>
        private void bgwBranchBalances_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbBranchBalances.Visible = false;
            bsAgreementsBranchBalances.DataSource = branchBalances;
        }

        //1. extract data from bgw and load into binding source
        private void btnProcessBranchBalances_Click(object sender, EventArgs e)
        {
            // The cutoff picker is set to now on every reload, so the debtor cutoff falls back to
            // today unless the user changes it before processing.
            deLastBalanceAt.EditValue = DateTime.Now;

            if (!bgwBranchBalances.IsBusy)
            {
                pgbBranchBalances.Visible = true;
                bgwBranchBalances.RunWorkerAsync();
            }
        }

        /**
           *  Export the data 
           * */
        private void btnExportToExlsx_Click(object sender, EventArgs e)
        {
            ShowSaveDialog();
        }

        /// <summary>
        /// The dialog starts in the user's Documents folder. Cancelling does nothing; OK exports
        /// the rows of gvBranchBalances to the chosen file and then opens it.
        /// </summary>
        public void ShowSaveDialog()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save your file";
            saveFileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.AddExtension = true;

            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileToSave = saveFileDialog.FileName;

                gvBranchBalances.ExportToXlsx(fileToSave);
                Process.Start(fileToSave);
            }
        }

        private void btnProcessDebtorBalances_Click(object sender, EventArgs e)
        {
            // One day is added to the selected date's date part, so all of the chosen day is
            // included; for example 31 March at any time gives 1 April 00:00. It relies on
            // branchBalances having been loaded first, so nothing is done while they are loading.
            if (bgwBranchBalances.IsBusy) return;
            DateAt = Convert.ToDateTime(deLastBalanceAt.EditValue.ToString()).Date.AddDays(1);

            //Valid dataset
            debtorAn = new List<clsDataMethods.LaybyDebtorAnalysis>();
            // This runs synchronously on the UI thread, with the branch balances, the cutoff and
            // the exclude-cancelled flag as they are now.
            debtorAn = clsDataMethods.GetLBDebtorsMapped(branchBalances, DateAt, ExcludeCancelledbranchBalances);
            // The full list is bound here; the mapped and unmapped subsets are built only when
            // rgDebtortBalance changes.
            bsLaybyDebtorAnalysis.DataSource = debtorAn;
        }

        /*
         * 
         *  Export debtor balance 
         * */
        private void btnExportXlsxDebtortBalances_Click(object sender, EventArgs e)
        {
            ShowSaveDialogDebtorsBal();
        }

        /// <summary>
        /// This dialog matches ShowSaveDialog but exports gvExportDebtBalances instead of the
        /// branch balance grid.
        /// </summary>
        public void ShowSaveDialogDebtorsBal()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save your file";
            saveFileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.AddExtension = true;

            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileToSave = saveFileDialog.FileName;

                gvExportDebtBalances.ExportToXlsx(fileToSave);
                Process.Start(fileToSave);
            }
        }

        /// <summary>
        /// Changing the box recomputes the debtor analysis at once through the process handler,
        /// which ignores its null arguments. While branch balances are still loading, that handler
        /// returns early, and the new flag is used on the next run.
        /// </summary>
        private void chkExcludeCancelled_CheckedChanged(object sender, EventArgs e)
        {
            ExcludeCancelledbranchBalances = chkExcludeCancelled.Checked;
            //refresh data set and grid
            btnProcessDebtorBalances_Click(null, null);
            gvBranchBalances.RefreshData();
        }

        /// <summary>
        /// Each choice rebuilds debtorAnFiltered from the current debtorAn. For example, with 3
        /// rows of which 2 are Mapped, index 1 binds those 2 rows and index 2 binds the other 1,
        /// while index 0 binds debtorAn itself.
        /// </summary>
        private void rgDebtortBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = sender as DevExpress.XtraEditors.RadioGroup;

            if (rg != null)
            {
                switch (rg.SelectedIndex)
                {
                    case 0:
                        debtorsbalanceFilter = ctrlReports.DebtorBalanceFilter.All;
                        bsLaybyDebtorAnalysis.DataSource = debtorAn;
                        break;
                    case 1:
                        debtorsbalanceFilter = ctrlReports.DebtorBalanceFilter.Mapped;
                        debtorAnFiltered = debtorAn.Where(x => x.Mapped == true).ToList();
                        bsLaybyDebtorAnalysis.DataSource = debtorAnFiltered;
                        break;
                    case 2:
                        debtorsbalanceFilter = ctrlReports.DebtorBalanceFilter.Unmapped;
                        debtorAnFiltered = debtorAn.Where(x => x.Mapped == false).ToList();
                        bsLaybyDebtorAnalysis.DataSource = debtorAnFiltered;
                        break;
                }
            }

            gvBranchBalances.RefreshData();
        }

        /// <summary>
        /// Branch creditor balances use the same worker pattern as branch balances, with their own
        /// progress bar and binding source.
        /// </summary>
        private void bgwBranchCreditorBalances_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadBranchCreditorBalances(worker, e);
        }

        /// <summary>
        /// GetBranchCreditorsReportAsync takes no arguments. Cancellation is checked once before
        /// the fetch starts.
        /// </summary>
        private long LoadBranchCreditorBalances(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long retVal = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Empty first, so a failed fetch binds an empty creditor list.
                    branchCreditorBalances = new List<BranchCreditorBalances>();
                    branchCreditorBalances = Task.Run(() => clsDataMethods.GetBranchCreditorsReportAsync()).Result;
                }
                catch (Exception)
                {

                    throw;
                }
            }

            return retVal;
        }

        private void bgwBranchCreditorBalances_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbBranchCreditorBalances.Visible = false;
            bsBranchCreditorBalances.DataSource = branchCreditorBalances;
        }

        /// <summary>
        /// No dates or flags are copied before the start, because the creditor fetch takes no
        /// parameters.
        /// </summary>
        private void btnProcessBranchCreditorBalances_Click(object sender, EventArgs e)
        {

            if (!bgwBranchCreditorBalances.IsBusy)
            {
                pgbBranchCreditorBalances.Visible = true;
                bgwBranchCreditorBalances.RunWorkerAsync();
            }
        }
    }
}
