using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelroRo;

namespace LayByHost
{
    /// <summary>
    /// Does the host's part: sets the session, points the service URLs at the service named in
    /// App.config, names the host data file and opens the screen the arguments ask for.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            // As the host does, an error a screen leaves unhandled is shown and the program goes on.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Lay-by", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Configure();
            var screen = Screen(args);
            if (screen == null)
            {
                Console.Error.WriteLine("usage: LayByHost quote | settlement <LayById> <CustomerNumber> | cancel <LayById> <reason> | reports");
                return 2;
            }
            Application.Run(screen);
            return 0;
        }

        public static void Configure()
        {
            var settings = ConfigurationManager.AppSettings;
            melvinix.PubClass.PUserName = settings["UserName"];
            melvinix.PubClass.TillName = settings["TillName"];
            melvinix.PubClass.CashDrawer = settings["CashDrawer"];
            MelvinixDataLib.HostData.DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["HostDataFile"]);
            SetServiceUrl(settings["ServiceUrl"]);
        }

        public static void SetServiceUrl(string url)
        {
            url = url.TrimEnd('/');
            Constants.AgreementURL = url + "/api/agreement/";
            Constants.TransactionsURL = url + "/api/transactions/";
            Constants.SettlementsURL = url + "/api/settlements/";
            Constants.DealersURL = url + "/api/dealers/";
            Constants.BranchURL = url + "/api/branch/";
            Constants.AITaskURL = url + "/api/aitask/";
            Constants.AuthsURL = url + "/api/auth/login";
            Constants.BaseApiUrl = url + "/api/test/secure";
        }

        /// <summary>The screen for: quote | settlement LayById CustomerNumber | cancel LayById reason | reports.</summary>
        public static Form Screen(string[] args)
        {
            switch (args.FirstOrDefault())
            {
                case "quote":
                    return new frmLayByQuote();
                case "settlement" when args.Length == 3:
                    return new frmRequestSettlement { LayById = int.Parse(args[1]), CustomerNumber = args[2] };
                case "cancel" when args.Length >= 3:
                    return new frmRequestCancellation { LayById = int.Parse(args[1]), CancelReason = string.Join(" ", args.Skip(2)) };
                case "reports":
                    // The control's designed size, scaled with it to the screen's font as designer forms are.
                    var form = new Form { Text = "Lay-by reports", AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F), AutoScaleMode = AutoScaleMode.Font,
                        ClientSize = new System.Drawing.Size(1078, 556), StartPosition = FormStartPosition.CenterScreen };
                    form.Controls.Add(new ctrlReports { Dock = DockStyle.Fill });
                    return form;
                default:
                    return null;
            }
        }
    }
}
