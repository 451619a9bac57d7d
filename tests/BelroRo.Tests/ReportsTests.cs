/*
 * Drives the reports control through its own buttons, radio groups and background workers, inside
 * the form the host program builds. Private fields of ctrlReports are reached by reflection. Page
 * switches pages, and Load clicks a load button, waits for its worker and returns the bound rows.
 * ClickCell raises the grid's protected mouse-click handler, so view buttons open their dialogs as
 * a real click would. Dialogs and message boxes are answered through UI, and each test closes
 * every open form when it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MelvinixData;
using Xunit;

namespace BelroRo.Tests
{
    /// <summary>Each page of the reports control, hosted as the example hosts it.</summary>
    [Collection("service")]
    public class ReportsTests : IDisposable
    {
        readonly Form form;
        readonly ctrlReports reports;

        public ReportsTests()
        {
            // Host data is reset and the list of seen dialogs cleared before the form exists, so
            // each test starts with nothing recorded.
            Service.ResetHostData();
            UI.Seen.Clear();
            form = LayByHost.Program.Screen(new[] { "reports" });
            form.Show();
            // One pump lets the newly shown form finish loading before its controls are searched.
            UI.Pump(() => true);
            reports = form.Controls.OfType<ctrlReports>().Single();
        }

        public void Dispose()
        {
            // Closing every open form, previews and dialogs included, stops Opened in the next
            // test from matching a leftover window.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>
        /// Reads a private instance field of ctrlReports by name. A wrong name fails with a null
        /// reference.
        /// </summary>
        T Field<T>(string name) =>
            (T)typeof(ctrlReports).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reports);

        /// <summary>
        /// The accordion here holds plain Buttons, and a page is chosen by clicking the one with
        /// the given text.
        /// </summary>
        void Page(string accordionItem) =>
            Field<Control>("accordionControl1").Controls.OfType<Button>().Single(b => b.Text == accordionItem).PerformClick();

        /// <summary>
        /// The grid's rows are read from the single DataGridView inside the GridControl.
        /// </summary>
        DataGridView Grid(string name) => Field<GridControl>(name).Controls.OfType<DataGridView>().Single();

        List<object> Load(string button, string worker, string grid)
        {
            Field<SimpleButton>(button).PerformClick();
            // The load runs on a BackgroundWorker. Waiting for IsBusy to clear, then pumping once
            // more, lets RunWorkerCompleted bind the grid before rows are read.
            UI.Pump(() => !Field<System.ComponentModel.BackgroundWorker>(worker).IsBusy);
            UI.Pump(() => true);
            return Grid(grid).Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToList();
        }

        /// <summary>A click on a cell, as the grid receives it from the mouse.</summary>
        void ClickCell(string grid, int row, string field)
        {
            var g = Grid(grid);
            // The column is found by its bound property name, not its header or position.
            int column = g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index;
            // The current cell is set first because some view buttons read the grid's focused row,
            // not the event's indices.
            g.CurrentCell = g.Rows[row].Cells[column];
            // OnCellMouseClick is protected, so it is invoked by reflection with a single left
            // click in the cell.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(column, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            UI.Pump(() => true);
        }

        /// <summary>
        /// Enumerates every descendant control, depth first.
        /// </summary>
        static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

        /// <summary>
        /// Returns null when no open form has that caption, and throws if two do.
        /// </summary>
        static Form Opened(string text) => Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Text == text);

        [Fact]
        public void AgreementsByOptionAndDateRangeWithViewButtons()
        {
            Page("Agreements");
            Assert.Equal(6, Load("btnLoadData", "bgwProcessAgreements", "gridControl1").Count);
            // Index 2 is the cancelled option, matching GetEnumValue's value 2.
            Field<RadioGroup>("rgAgreementOptions").SelectedIndex = 2;
            Assert.Equal("LBA01004", Load("btnLoadData", "bgwProcessAgreements", "gridControl1").Cast<MelvinixDataLib.LayByAgreement>().Single().AgreementNumber);

            Field<RadioGroup>("rgAgreementOptions").SelectedIndex = 0;
            Field<CheckEdit>("chkByDate").Checked = true;
            var range = Field<ctrlDateRange>("DTP");
            range.DateFrom = new DateTime(2026, 9, 1);
            range.DateTo = new DateTime(2026, 10, 31);
            var rows = Load("btnLoadData", "bgwProcessAgreements", "gridControl1").Cast<MelvinixDataLib.LayByAgreement>();
            // Only 1001 and 1002 fall inside the chosen window.
            Assert.Equal(new[] { 1001, 1002 }, rows.Select(x => x.LayById));

            // Clicking the agreement number of row 1 opens that row's customer.
            ClickCell("gridControl1", 1, "AgreementNumber");
            Assert.NotNull(Opened("Customer C002"));
            ClickCell("gridControl1", 0, "InvoiceNumber");
            Assert.Contains("Hunting rifle", Opened("Invoice LB1001").Controls[0].Text);

            // A row with no invoice opens nothing.
            ((MelvinixDataLib.LayByAgreement)Grid("gridControl1").Rows[1].DataBoundItem).InvoiceNumber = null;
            // The form count is taken before the click, so any new window would show as a
            // difference.
            int open = Application.OpenForms.Count;
            ClickCell("gridControl1", 1, "InvoiceNumber");
            Assert.Equal(open, Application.OpenForms.Count);
        }

        [Fact]
        public void LoyaltyByDateRangeAndPrint()
        {
            Page("LayBy Loyalty");
            Field<CheckEdit>("chkByDateLBL").Checked = true;
            var range = Field<ctrlDateRange>("DTPLL");
            range.DateFrom = new DateTime(2026, 11, 1);
            range.DateTo = new DateTime(2026, 12, 31);
            var rows = Load("btnLoadLB", "bgwLoadLBLoyalty", "gridControl2").Cast<MelvinixDataLib.LayByNotCancelledMB>();
            Assert.Equal(new[] { "LBA01005", "LBA01006" }, rows.Select(x => x.AgreementNumber));
            // Printing opens a preview holding the two loaded rows.
            Field<SimpleButton>("btnPrint").PerformClick();
            UI.Pump(() => true);
            Assert.Equal(2, Opened("LayBy Loyalty").Controls.OfType<DataGridView>().Single().Rows.Count);
        }

        [Fact]
        public void BranchPaymentsLoadThenProcessRepairsThem()
        {
            // A new payment that was not posted to the service gives the process button something
            // to repair.
            MelvinixDataLib.FinancialDLLinq.InsertLayByPayment("C001", new DateTime(2026, 12, 6), "R5004", 99, 1001, "anna", "Payment");
            Page("Branch Payments");
            var rows = Load("btnProcessPayments", "bgwPayments", "gridControl3").Cast<clsDataMethods.LaybyPaymentAnalysis>().ToList();
            Assert.False(rows.Single(x => x.ReceiptNumber == "R5004").IsInPF);
            Field<SimpleButton>("btnProcess").PerformClick();
            // Processing runs in the background after a confirmation box, which the UI timer
            // answers Yes. The pump waits until the control's own list shows every payment
            // repaired, then until the worker is idle.
            UI.Pump(() => Field<List<clsDataMethods.LaybyPaymentAnalysis>>("laybyPayments").All(x => x.IsInPF && x.TransactionCompleted));
            UI.Pump(() => !Field<System.ComponentModel.BackgroundWorker>("bgwPayments").IsBusy);
            // Exactly one dialog appears: the confirmation.
            Assert.Equal("Payments: Continue to Process these payments?", UI.Seen.Single());
            Assert.All(Grid("gridControl3").Rows.Cast<DataGridViewRow>(), r => Assert.True(((clsDataMethods.LaybyPaymentAnalysis)r.DataBoundItem).IsInPF));
        }

        [Fact]
        public void PaymentAnalysisLoadsPrintsAndViewsTheCustomer()
        {
            Page("Payment Analysis");
            var range = Field<ctrlDateRange>("DTPA");
            range.DateFrom = new DateTime(2026, 8, 1);
            range.DateTo = new DateTime(2026, 12, 31);
            // Index 0 of rgActiveOnly leaves 1003 out, and index 1 brings it back. Rows for lay-by
            // 2001 never appear.
            Assert.DoesNotContain(Load("btnProcessReport", "bgwLoadReport", "gridControl4").Cast<RestClasses.DebtorReport>(), x => x.LayById == 1003);
            Field<RadioGroup>("rgActiveOnly").SelectedIndex = 1;
            var rows = Load("btnProcessReport", "bgwLoadReport", "gridControl4").Cast<RestClasses.DebtorReport>().ToList();
            Assert.Contains(rows, x => x.LayById == 1003);
            Assert.DoesNotContain(rows, x => x.LayById == 2001);

            Field<SimpleButton>("btnPrintPFSettlements").PerformClick();
            UI.Pump(() => true);
            var preview = Opened("Lay-by Payment Analysis");
            Assert.Equal(rows.Count, preview.Controls.OfType<DataGridView>().Single().Rows.Count);
            // The preview label shows the start date in the short date format of the current
            // culture.
            Assert.Contains(string.Format("From: {0:d}", new DateTime(2026, 8, 1)), preview.Controls.OfType<Label>().Single().Text);

            // The view button reads its own grid's focused row, though a row of the agreements grid was touched since.
            ClickCell("gridControl4", 0, "TransactionDate");
            // A row of another grid is focused between the two clicks on gridControl4.
            Page("Agreements");
            Load("btnLoadData", "bgwProcessAgreements", "gridControl1");
            ClickCell("gridControl1", 1, "CreateDate");
            Page("Payment Analysis");
            ClickCell("gridControl4", 0, "AgreementNumber");
            // The customer opened is the one for row 0 of the analysis grid.
            Assert.NotNull(Opened("Customer " + rows[0].CustomerNumber));
        }

        [Fact]
        public void BranchBalancesMapDebtorsFilterExcludeAndExport()
        {
            Page("Branch Balances");
            Assert.Contains(Load("btnProcessBranchBalances", "bgwBranchBalances", "gridControl5").Cast<RestClasses.AgreementsBranchBalances>(), x => x.JournalType == "Recon Bonus Payment");
            Field<DevExpress.XtraTab.XtraTabControl>("xtraTabControl3").SelectedTabPageIndex = 1;
            Field<SimpleButton>("btnProcessDebtorBalances").PerformClick();
            UI.Pump(() => true);
            var all = Grid("gridControl6").Rows.Cast<DataGridViewRow>().Select(r => (clsDataMethods.LaybyDebtorAnalysis)r.DataBoundItem).ToList();
            // The debtor tab maps all eleven journal rows.
            Assert.Equal(11, all.Count);

            var filter = Field<RadioGroup>("rgDebtortBalance");
            // Index 1 keeps only mapped rows, and index 2 only unmapped ones.
            filter.SelectedIndex = 1;
            UI.Pump(() => true);
            Assert.All(Grid("gridControl6").Rows.Cast<DataGridViewRow>(), r => Assert.True(((clsDataMethods.LaybyDebtorAnalysis)r.DataBoundItem).Mapped));
            filter.SelectedIndex = 2;
            UI.Pump(() => true);
            Assert.Equal(all.Count(x => !x.Mapped), Grid("gridControl6").Rows.Count);
            filter.SelectedIndex = 0;

            Field<CheckEdit>("chkExcludeCancelled").Checked = true;
            UI.Pump(() => true);
            // Excluding cancelled agreements leaves 9 of the 11 rows.
            Assert.Equal(9, Grid("gridControl6").Rows.Count);

            string file = Path.Combine(Path.GetTempPath(), "debtors-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The save dialog is filled by typing the path into its editable combo box and
            // clicking Save.
            UI.Answer(f =>
            {
                if (f.Text != "Save your file") return false;
                Controls(f).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Controls(f).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Save").PerformClick();
                return true;
            });
            // A Win32Exception raised by the click is tolerated. The test only checks the file
            // written.
            try { Field<SimpleButton>("btnExportXlsxDebtortBalances").PerformClick(); }
            catch (System.ComponentModel.Win32Exception) { }
            using (var book = new XLWorkbook(file))
            {
                var sheet = book.Worksheets.First();
                // Ten used rows are the header plus the nine rows still shown after the cancelled
                // ones were left out.
                Assert.Equal(10, sheet.LastRowUsed().RowNumber());
                Assert.Equal("Journal Date", sheet.Cell(1, 1).GetString());
            }
        }

        [Fact]
        public void CreditorBalancesLoad()
        {
            Page("Branch Balances");
            // Creditor balances sit on the second tab of xtraTabControl1.
            Field<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPageIndex = 1;
            var rows = Load("btnProcessBranchCreditorBalances", "bgwBranchCreditorBalances", "gridControl7").Cast<RestClasses.BranchCreditorBalances>();
            Assert.Contains(rows, x => x.LBPaymentId == 1 && x.PaidToPF);
        }
    }
}
