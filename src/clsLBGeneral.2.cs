/*
 * Provides static helpers. One reads the minimum deposit from the first LBConfigs row through a
 * short-lived data context. Another inserts a space before each capital letter. A third collects
 * customer and representative signatures through two modal capture dialogs, in that order.
 */
using MelvinixDataLib;
using MelvinixPrinting;
using System.Linq;
using System.Linq.Expressions;

namespace BelroRo
{
    public static class clsLBGeneral
    {
        /// <summary>
        /// Opens and disposes a MelvinixDataContext on each call; at least one LBConfigs row must
        /// exist, because lbconfig is used without a check.
        /// </summary>
        public static double GetDepositPercentages()
        {
            double Deposit = 0;
            using (MelvinixDataContext context = new MelvinixDataContext())
            {
                var lbconfig = context.LBConfigs.FirstOrDefault();

                Deposit = lbconfig.MinDep;
            }
            return Deposit;
        }

        /// <summary>
        /// Extension method that walks the characters with Aggregate, putting a space before each
        /// upper-case char except at the start: "LayByAgreement" becomes "Lay By Agreement", "ABC"
        /// becomes "A B C", and an empty string stays empty.
        /// </summary>
        public static string SplitOnCapitalLetters3(this string inputString)
        {
            return
                inputString.Aggregate(string.Empty, (result, next) => !char.IsUpper(next) ? result + next : (result.Length > 0 ? result + " " : "") + next);
        }

        /// <summary>
        /// Shows the customer dialog first and the representative dialog second. When a dialog is
        /// not closed with OK, its image stays the new 16x16 bitmap and its Captured flag is false,
        /// so callers test CustCaptured and RepCaptured rather than checking the images for null.
        /// </summary>
        public static Signatures GetSignatures()
        {
            Signatures sign = new Signatures();
            System.Drawing.Image CustSign = new System.Drawing.Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format16bppArgb1555);
            System.Drawing.Image RepSign = new System.Drawing.Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format16bppArgb1555);
            MelvinixCore.GeneralUI.frmSignatureCapture frmSign = new MelvinixCore.GeneralUI.frmSignatureCapture();
            frmSign.grpSignature.Text = "Capture Customer Signature";
            frmSign.ShowDialog();

            if (frmSign.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                CustSign = frmSign.Signature;
                sign.CustomerSignature = CustSign;
                sign.CustCaptured = true;
            }
            else
            {
                sign.CustomerSignature = CustSign;
                sign.CustCaptured = false;
            }

            MelvinixCore.GeneralUI.frmSignatureCapture frmRepSign = new MelvinixCore.GeneralUI.frmSignatureCapture();
            frmRepSign.grpSignature.Text = "Capture Representative Signature";
            frmRepSign.ShowDialog();

            if (frmRepSign.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                RepSign = frmRepSign.Signature;
                sign.RepSignature = RepSign;
                sign.RepCaptured = true;
            }
            else
            {
                sign.RepSignature = RepSign;
                sign.RepCaptured = false;
            }

            return sign;
        }

        public class Signatures
        {
            public bool CustCaptured { get; set; }
            public bool RepCaptured { get; set; }
            public System.Drawing.Image CustomerSignature { get; set; }
            public System.Drawing.Image RepSignature { get; set; }
        }
    }
}
