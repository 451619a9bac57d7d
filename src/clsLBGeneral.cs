/*
 * Provides static helpers: reading the minimum deposit from stored configuration, spacing words at
 * capital letters, and collecting customer and representative signatures through two modal capture
 * dialogs in turn. GetSignatures fills a Signatures holder whose flags tell callers whether each
 * image was captured or is a blank 16x16 placeholder.
 */
using MelvinixDataLib;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Security;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MelvinixCore.GeneralUI;

namespace BelroRo
{
    public static class clsLBGeneral
    {
        public static double GetDepositPercentages()
        {
            double dblDeposit = 0.0;
            using (var db = new MelvinixDataContext())
            {
                // Only the first configuration row is read, and its MinDep is returned unchanged.
                var configurationOptions = db.LBConfigs.FirstOrDefault();
                dblDeposit = configurationOptions.MinDep;
            }

            return dblDeposit;
        }

        public static string SplitOnCapitalLetters3(this string inputString)
        {
            // A space goes before each uppercase character once output is non-empty, so
            // "MinDepValue" becomes "Min Dep Value" and "ABC" becomes "A B C"; a leading capital
            // gets no space.
            return inputString.Aggregate(string.Empty, (result, next) => (char.IsUpper(next) && (result.Length > 0)) ? result + " " + next : result + next);
        }

        public static Signatures GetSignatures()
        {
            Signatures objSignatures = new Signatures();
            // Mono's GDI+ cannot make 16-bit ARGB bitmaps, so the blank placeholders are 32-bit.
            Image imgCustomer = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
            Image imgRep = new Bitmap(16, 16, PixelFormat.Format32bppArgb);

            // ShowDialog blocks, so the customer dialog must close before the representative
            // dialog opens.
            frmSignatureCapture frmCSignature = new frmSignatureCapture();
            frmCSignature.grpSignature.Text = "Capture Customer Signature";
            frmCSignature.ShowDialog();
            // Any result other than OK, such as cancelling or closing the window, stores the
            // placeholder and leaves the flag false.
            if (frmCSignature.DialogResult == DialogResult.OK)
            {
                objSignatures.CustomerSignature = frmCSignature.Signature;
                objSignatures.CustCaptured = true;
            }
            else
            {
                objSignatures.CustomerSignature = imgCustomer;
                objSignatures.CustCaptured = false;
            }

            frmSignatureCapture frmRSignature = new frmSignatureCapture();
            frmRSignature.grpSignature.Text = "Capture Representative Signature";
            frmRSignature.ShowDialog();
            if (frmRSignature.DialogResult == DialogResult.OK)
            {
                objSignatures.RepSignature = frmRSignature.Signature;
                objSignatures.RepCaptured = true;
            }
            else
            {
                objSignatures.RepSignature = imgRep;
                objSignatures.RepCaptured = false;
            }

            return objSignatures;
        }

        public class Signatures
        {
            public bool CustCaptured { get; set; }
            public bool RepCaptured { get; set; }
            public Image CustomerSignature { get; set; }
            public Image RepSignature { get; set; }
        }
    }
}
