using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace BelroRo.Reports
{
    /// <summary>
    /// The lay-by quotation that frmLayByQuote prints: the quote's figures, from the lay-by detail
    /// set on bsData.
    /// </summary>
    public class rptLyaByQuote : XtraReport
    {
        public BindingSource bsData = new BindingSource { DataSource = typeof(RestClasses.LayByDetail) };

        public rptLyaByQuote()
        {
            DataSource = bsData;
        }
    }
}
