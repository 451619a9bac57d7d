// Stand-in for the host program's session, MyBonus configuration and the dialogs it lends this
// module (payment, signature capture): plain Windows Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>The host's session: who is logged in, on which till and cash drawer.</summary>
    public static class PubClass
    {
        public static string PUserName = "";
        public static string TillName = "";
        public static string CashDrawer = "";
    }
}

namespace MelvinixMyBonus
{
    public class MBConfiguration
    {
        public string TerminalID { get; set; }
    }

    public class MyBonusDataContext
    {
        public static List<MBConfiguration> Configurations = new List<MBConfiguration> { new MBConfiguration { TerminalID = "MB-TERM-01" } };

        public IQueryable<MBConfiguration> MBConfigurations { get { return Configurations.AsQueryable(); } }
    }
}

namespace MelvinixCore
{
    public static class clsPaymentProcessing
    {
        public enum PaymentFrom { Invoice, Account, LayBy }
        public enum PaymentTypePayment { Invoice, Account, LayBy }
    }

    /// <summary>The host's payment form: shows the amount due; Pay takes it and issues a receipt.</summary>
    public class frmPaymentC : Form
    {
        public string CustomerNumber = "";
        public bool LayByPayment;
        public float LayByAmount;
        public int LayByID;
        public clsPaymentProcessing.PaymentFrom PaymentFrom;
        public clsPaymentProcessing.PaymentTypePayment PType;
        public bool fPaid;
        public string rstReceiptNumber = "";
        public Button btnPay = new Button { Text = "Pay", Dock = DockStyle.Bottom, Height = 36 };
        readonly Label lblAmount = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 14) };

        public frmPaymentC()
        {
            Text = "Payment";
            Size = new Size(360, 200);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(lblAmount);
            Controls.Add(btnPay);
            btnPay.Click += (s, e) =>
            {
                fPaid = true;
                // As in the host, the payment taken here is the till payment: its receipt uses up a pool number.
                var next = NumberPool.GetNextItemNumber(NumberPool.NumberType.CustAccPaymentNumber).Split(',');
                rstReceiptNumber = next[0];
                FinancialDLLinq.InsertCustPayment(LayByID.ToString(), DateTime.Now, CustomerNumber, "", "", "", melvinix.PubClass.PUserName, LayByAmount,
                    LayByAmount, 0, 0, 0, 0, 0, rstReceiptNumber, 0, "Lay-by Payment", 0, melvinix.PubClass.TillName, melvinix.PubClass.CashDrawer, "", 0, "", "");
                NumberPool.SetAsUsedPoolNumber(int.Parse(next[1]), NumberPool.NumberType.CustAccPaymentNumber);
                DialogResult = DialogResult.OK;
            };
            Load += (s, e) => lblAmount.Text = string.Format("Lay-by {0}  {1}\nAmount due: {2:N2}", LayByID, CustomerNumber, LayByAmount);
        }
    }

    /// <summary>Opens the host's customer and invoice views.</summary>
    public static class clsFormView
    {
        public static void ViewCustomer(string customerNumber)
        {
            var c = HostData.Current.Customers.FirstOrDefault(x => x.CustomerNumber == customerNumber);
            Show("Customer " + customerNumber, c == null ? "Unknown customer" :
                string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\nBalance: {4:N2}", c.Name, c.Cellphone, c.Email, c.Address, c.Balance));
        }

        public static void ViewInvoice(string invoiceNumber)
        {
            var a = HostData.Current.LayByAgreements.FirstOrDefault(x => x.InvoiceNumber == invoiceNumber);
            Show("Invoice " + invoiceNumber, a == null ? "Unknown invoice" :
                string.Format("Customer: {0}\r\nDate: {1:d}\r\nAmount: {2:N2}\r\n", a.CustomerNumber, a.InvoiceDate, a.InvoiceAmount)
                + string.Join("\r\n", a.LBItems.Select(i => string.Format("{0}  {1}  {2:N2}", i.ItemCode, i.Description, i.LBAmount))));
        }

        static void Show(string title, string text)
        {
            var form = new Form { Text = title, Size = new Size(420, 300), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new Label { Dock = DockStyle.Fill, Padding = new Padding(8), Text = text });
            form.Show();
        }
    }
}

namespace MelvinixCore.GeneralUI
{
    /// <summary>The host's signature pad: sign with the mouse, OK keeps the drawing.</summary>
    public class frmSignatureCapture : Form
    {
        public GroupBox grpSignature = new GroupBox { Dock = DockStyle.Fill };
        public PictureBox pad = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.White };
        public Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        public Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Left };
        readonly Bitmap drawing = new Bitmap(400, 150);
        Point? last;

        public Image Signature { get { return drawing; } }

        public frmSignatureCapture()
        {
            Text = "Signature";
            Size = new Size(440, 260);
            StartPosition = FormStartPosition.CenterScreen;
            using (var g = Graphics.FromImage(drawing)) { g.Clear(Color.White); }
            pad.Image = drawing;
            grpSignature.Controls.Add(pad);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(btnOK);
            buttons.Controls.Add(btnCancel);
            Controls.Add(grpSignature);
            Controls.Add(buttons);
            pad.MouseDown += (s, e) => last = e.Location;
            pad.MouseUp += (s, e) => last = null;
            pad.MouseMove += (s, e) =>
            {
                if (last == null) return;
                using (var g = Graphics.FromImage(drawing)) { g.DrawLine(Pens.Black, last.Value, e.Location); }
                last = e.Location;
                pad.Invalidate();
            };
        }
    }
}

namespace MelvinixData
{
    /// <summary>The host's date range control: two date pickers, From and To.</summary>
    public class ctrlDateRange : UserControl
    {
        readonly DateTimePicker from = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Location = new Point(40, 4) };
        readonly DateTimePicker to = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Location = new Point(190, 4) };

        public ctrlDateRange()
        {
            from.Value = DateTime.Today.AddMonths(-1);
            to.Value = DateTime.Today;
            Controls.Add(new Label { Text = "From", AutoSize = true, Location = new Point(4, 8) });
            Controls.Add(from);
            Controls.Add(new Label { Text = "To", AutoSize = true, Location = new Point(162, 8) });
            Controls.Add(to);
        }

        public DateTime DateFrom { get { return from.Value.Date; } set { from.Value = value; } }
        // The range covers the whole of its last day: DateTo is that day's last tick.
        public DateTime DateTo { get { return to.Value.Date.AddDays(1).AddTicks(-1); } set { to.Value = value; } }
    }
}
