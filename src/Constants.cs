/*
 * Holds process-wide static settings: endpoint strings for the agreement, transaction, settlement,
 * dealer, branch, AI task and login APIs, plus token and key fields that any code can overwrite at
 * run time.
 */
using System;

namespace BelroRo
{
    public class Constants
    {
        public Constants()
        {
        }
        public static String AgreementURL = "http://203.0.113.10:8081/api/agreement/";
        public static String TransactionsURL = "http://203.0.113.10:8081/api/transactions/";
        public static String SettlementsURL = "http://203.0.113.10:8081/api/settlements/";
        public static String DealersURL = "http://203.0.113.10:8081/api/dealers/";
        /// <summary>
        /// The branch and AI task endpoints use a different scheme and host from the others.
        /// </summary>
        public static String BranchURL = "https://localhost:44388/api/branch/";
        public static String AITaskURL = "https://localhost:44388/api/aitask/";
        public static String AuthsURL = "http://203.0.113.10:8081/api/auth/login";
        public static String BaseApiUrl = "http://203.0.113.10:8081/api/test/secure";
        public static String _jwtToken = "";

        public static String ApiKey = "";

    }
}
