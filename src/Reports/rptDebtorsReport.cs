using System;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelroRo.Reports
{
    /// <summary>
    /// The payment analysis (debtors) report that ctrlReports prints: the debtor rows on bsData, for
    /// the date range in its two parameters.
    /// </summary>
    public class rptDebtorsReport : XtraReport
    {
        public BindingSource bsData = new BindingSource { DataSource = typeof(RestClasses.DebtorReport) };

        public rptDebtorsReport()
        {
            DisplayName = "Lay-by Payment Analysis";
            Parameters.Add(new Parameter { Name = "DateFrom", Description = "From", Type = typeof(DateTime) });
            Parameters.Add(new Parameter { Name = "DateTo", Description = "To", Type = typeof(DateTime) });
            DataSource = bsData;
        }
    }
}
