/*
 * Holds the REST endpoint base URLs as static, non-readonly fields: four share one remote host and
 * port, while branch and task use a local HTTPS port.
 */
namespace BelroRo
{
    public class Constants
    {
        public Constants()
        {

        }

        public static string AgreementURL = "http://203.0.113.10:8081/api/agreement/";
        public static string TransactionsURL = "http://203.0.113.10:8081/api/transactions/";
        public static string SettlementsURL = "http://203.0.113.10:8081/api/settlements/";
        public static string DealersURL = "http://203.0.113.10:8081/api/dealers/";
        /// <summary>
        /// Any assignment at run time changes the value for every later reader.
        /// </summary>
        public static string BranchURL = "https://localhost:44388/api/branch/";
        public static string AITaskURL = "https://localhost:44388/api/aitask/";

    }
}
