/*
 * Holds the lay-by helpers: enum conversion utilities, local lay-by queries, remote report calls,
 * and repair and mapping of lay-by payment and debtor records. Payment repair is a two-call
 * sequence. GetLayByPayments reads local lay-by payments and flags whether each is already in the
 * local payments table and in the remote payment service. ProcessLayByPaymentErrors takes that
 * list and writes whatever is missing: the customer payment, the remote dealer payment, and the
 * supplier journal with its payable entry. The report methods read the API key from the first
 * configuration row and call the remote service through thin wrappers. GetLBDebtorsMapped matches
 * local debtor journals against branch balances from GetBranchBalanceReportAsync to mark which
 * were paid by a given date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using MelvinixDataLib;
using RestClasses;

namespace BelroRo
{
    /// <summary>
    /// The class is static and top-level, which C# requires for the extension methods ToEnum and
    /// GetDescription declared in it.
    /// </summary>
    public static class clsDataMethods
    {
        /// <summary>
        /// One local lay-by payment row, plus two flags that GetLayByPayments fills in and
        /// ProcessLayByPaymentErrors reads to decide which repair steps to run.
        /// </summary>
        public class LaybyPaymentAnalysis
        {
            public int RecordId{ get; set; }
            public string Client{ get; set; }
            public DateTime JournalDate{ get; set; }
            public string ReceiptNumber{ get; set; }
            public double Amount{ get; set; }
            public int LayByID{ get; set; }
            public string JournalType{ get; set; }
            public string ByUser{ get; set; }
            /// <summary>
            /// Set when a Payments row's trimmed receipt number equals ReceiptNumber.
            /// </summary>
            public bool TransactionCompleted { get; set; }
            /// <summary>
            /// Set from the remote service's answer to whether this payment is already recorded
            /// there.
            /// </summary>
            public bool IsInPF { get; set; }
        }

        /// <summary>
        /// One debtor journal line from GetLBDebtorsMapped, with a running Balance and the payment
        /// details matched from the branch balances.
        /// </summary>
        public class LaybyDebtorAnalysis
        {
            public DateTime JournalDate { get; set; }
            public string JournalDesc { get; set; }
            public string RefInv { get; set; }
            public double Amount { get; set; }
            public string Reason { get; set; }
            /// <summary>
            /// Running total of Amount over all rows in JournalDate order, including rows later
            /// skipped or removed.
            /// </summary>
            public double Balance { get; set; }
            public int LayByID { get; set; }
            public bool Mapped { get; set; }
            public bool Paid { get; set; }
            /// <summary>
            /// Starts as ten years before now, which marks "no paid date found"; it is replaced
            /// only when a matched balance row is paid.
            /// </summary>
            public DateTime PaidDate { get; set; }
            public string PaymentRef { get; set; }
            public bool Bank { get; set; }
            public bool Bonus { get; set; }
            public bool Recon { get; set; }
            public bool DuplicatePaid { get; set; }
        }

        /// <summary>
        /// Status filter for GetLayByAgreements; All adds no condition.
        /// </summary>
        public enum AgreementFilterOptions
        {
            All,
            Settled,
            Cancelled,
            Released
        }

        /// <summary>
        /// The struct and IConvertible constraints do not limit T to enums, so the check below
        /// rejects other types at run time. Enum.ToObject does not check that the number is
        /// defined: 7 gives an AgreementFilterOptions value with no name.
        /// </summary>
        public static T GetEnumValue<T>(int intValue) where T : struct, IConvertible
        {
            Type type = typeof(T);

            if (!type.IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }
            return (T)Enum.ToObject(type, intValue);
        }

        /// <summary>
        /// Matches names without regard to case by upper-casing both sides, so "settled" gives
        /// Settled. A null, empty or unmatched string gives the first declared value, so "xyz"
        /// gives All.
        /// </summary>
        public static T GetEnumValue<T>(string str) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }
            T val = ((T[])Enum.GetValues(typeof(T)))[0];

            if (!string.IsNullOrEmpty(str))
            {
                foreach (T enumValue in (T[])Enum.GetValues(typeof(T)))
                {
                    if (enumValue.ToString().ToUpper().Equals(str.ToUpper()))
                    {
                        val = enumValue;
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Unlike GetEnumValue, Enum.Parse is case-sensitive here. It throws if the text matches no
        /// member.
        /// </summary>
        public static T ToEnum<T>(this string enumValue) where T : struct, IConvertible
        {
            return (T)Enum.Parse(typeof(T), enumValue);
        }

        /// <summary>
        /// Returns the DescriptionAttribute text of the named member. It returns null when the
        /// value is not a single named member, such as an undefined number or combined flags, or
        /// when the member has no attribute.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                System.Reflection.FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    DescriptionAttribute attr =
                           Attribute.GetCustomAttribute(field,
                             typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the key from the first configuration row. If the table is empty, FirstOrDefault
        /// gives null and reading APIKey throws.
        /// </summary>
        public static string GetApiKey()
        {
            string ApiKey = "";

            using (MelvinixDataContext FDB = new MelvinixDataContext())
            {
                LBConfig LBC = new LBConfig();
                LBC = FDB.LBConfigs.FirstOrDefault();
                ApiKey = LBC.APIKey;
            }

            return ApiKey;
        }

        /// <summary>
        /// Builds the filter by chaining conditions onto an always-true predicate, so each option
        /// adds at most one condition. The date range includes both ends. A DateTo at midnight
        /// therefore leaves out rows created later that day.
        /// </summary>
        public static List<LayByAgreement> GetLayByAgreements(DateTime DateFrom, DateTime DateTo, bool ByDate, AgreementFilterOptions AFO)
        {
            List<LayByAgreement> List = new List<LayByAgreement>();
            MelvinixDataContext FDB = new MelvinixDataContext();

            var predicate = PredicateBuilder.True<LayByAgreement>();

            if (ByDate)
            {
                predicate = predicate.And(I => I.CreateDate >= DateFrom && I.CreateDate <= DateTo);
            }

            switch (AFO)
            {
                case AgreementFilterOptions.All:
                    break;
                case AgreementFilterOptions.Settled:
                    predicate = predicate.And(I => I.TransSettled == true);
                    break;
                case AgreementFilterOptions.Cancelled:
                    predicate = predicate.And(I => I.TransCancelled == true);
                    break;
                case AgreementFilterOptions.Released:
                    predicate = predicate.And(I => I.TransItemReleased == true);
                    break;
                default:
                    break;
            }

            List = FDB.LayByAgreements.Where(predicate).OrderBy(x => x.CreateDate).ToList();

            return List;
        }

        /// <summary>
        /// Uses the same inclusive date filter as GetLayByAgreements, on a different view, with no
        /// status option.
        /// </summary>
        public static List<LayByNotCancelledMB> GetLayByLoyalty(DateTime DateFrom, DateTime DateTo, bool ByDate)
        {
            List<LayByNotCancelledMB> List = new List<LayByNotCancelledMB>();
            MelvinixDataContext FDB = new MelvinixDataContext();

            var predicate = PredicateBuilder.True<LayByNotCancelledMB>();

            if (ByDate)
            {
                predicate = predicate.And(I => I.CreateDate >= DateFrom && I.CreateDate <= DateTo);
            }
            
            List = FDB.LayByNotCancelledMBs.Where(predicate).OrderBy(x => x.CreateDate).ToList();

            return List;
        }

        /// <summary>
        /// Returns the first configured terminal ID, or null when there are no configuration rows.
        /// </summary>
        public static string GetMyBonusTerminalID()
        {
            string tid = string.Empty;

            MelvinixMyBonus.MyBonusDataContext DB = new MelvinixMyBonus.MyBonusDataContext();

            tid = DB.MBConfigurations.Select(x => x.TerminalID).FirstOrDefault();

            return tid;
        }
        
        /// <summary>
        /// Runs the first half of the repair sequence and feeds ProcessLayByPaymentErrors. Both
        /// flags start false. The local check runs one query per row, and the remote check is
        /// awaited row by row, so the run time grows with the number of payments.
        /// </summary>
        public static async Task<List<LaybyPaymentAnalysis>> GetLayByPayments()
        {
            List<LaybyPaymentAnalysis> laybyPayments = new List<LaybyPaymentAnalysis>();

            using (MelvinixDataContext FDB = new MelvinixDataContext())
            {
                laybyPayments = FDB.LBPayments.Select(x => new LaybyPaymentAnalysis
                {
                    RecordId = x.Id,
                    Client = x.Client,
                    JournalDate = x.JournalDate,
                    ReceiptNumber = x.ReceiptNumber,
                    Amount = x.Amount,
                    LayByID = x.LayByID,
                    JournalType = x.JournalType,
                    ByUser = x.ByUser,
                    TransactionCompleted = false,
                    IsInPF = false
                }).ToList();

                foreach (var item in laybyPayments)
                {
                    // Only the stored receipt number is trimmed before comparing, so a
                    // ReceiptNumber with stray spaces never matches.
                    if (FDB.Payments.Any(x => x.Receipt_Number.Trim() == item.ReceiptNumber))
                    {
                        item.TransactionCompleted = true;
                    }

                    //Check if it's also in the PF table else add the lines manually

                    DealerPaymentInDBRequest request = new DealerPaymentInDBRequest();
                    // The request identifies the payment by dealer 0, the lay-by ID and the local
                    // record ID, which are the same values PostPayment later sends.
                    request = RestService.CreatePaymentInDBRequest(0, item.LayByID, item.RecordId);
                    item.IsInPF = await CheckPayment(request);
                }
            }
                
            return laybyPayments;
        }

        /// <summary>
        /// Returns the PaymentIsInDB flag from the remote lookup.
        /// </summary>
        private static async Task<bool> CheckPayment(DealerPaymentInDBRequest request)
        {
            bool IsInDB = false;
            DealerPaymentInDBResponse Resp = new DealerPaymentInDBResponse();
            Resp = await RestService.RequestIsPaymentInDB(request);
            IsInDB = Resp.PaymentIsInDB;
            return IsInDB;
        }

        /// <summary>
        /// Runs up to three steps per row. It re-inserts the customer payment when
        /// TransactionCompleted is false. It posts the dealer payment remotely when IsInPF is
        /// false. It adds a supplier journal and payable entry when no matching journal exists. The
        /// flags are not updated here, so passing the same list again repeats the first two steps.
        /// The journal step is skipped the second time because its check finds the earlier journal.
        /// </summary>
        public static async Task<bool> ProcessLayByPaymentErrors(List<LaybyPaymentAnalysis> laybyPayments)
        {
            bool Processed = false;
            
            using (MelvinixDataContext FDB = new MelvinixDataContext())
            {
                LBConfig Conf = new LBConfig();
                Conf = FDB.LBConfigs.FirstOrDefault();

                // Trimmed because the duplicate check below compares Supplier by equality. A
                // missing configuration row throws here, before any row is processed.
                string CreditorsAccNumber = Conf.LBSupplierAccount.Trim();

                foreach (var item in laybyPayments)
                {
                    if (!item.TransactionCompleted)//both are not yet in the dbas payments. try again
                    {
                        try
                        {
                            // Till and cash drawer are copied from the first payment recorded by
                            // the same user, and are null if that user has none. Any exception in
                            // this block, such as a null Client, is discarded, and the row still
                            // goes on to the next two steps.
                            string CustomerName = MelvinixDataLib.Customers.GetCustName(item.Client.Trim());
                            string Till = FDB.Payments.Where(x => x.User.Trim() == item.ByUser.Trim()).Select(x => x.TillNo).FirstOrDefault();
                            string CashDrawer = FDB.Payments.Where(x => x.User.Trim() == item.ByUser.Trim()).Select(x => x.CashDrawer).FirstOrDefault();

                            bool Success = FinancialDLLinq.InsertCustPayment(item.LayByID.ToString(), item.JournalDate, item.Client, CustomerName, string.Empty, string.Empty, item.ByUser, item.Amount, 0, 0, Convert.ToDouble(item.Amount), 0, Convert.ToSingle(0), Convert.ToDouble(0), item.ReceiptNumber, 0, "Lay-by Payment", Convert.ToDouble(0), Till, CashDrawer, "0", Convert.ToDouble(0), string.Empty, "NA", (SqlConnection)null);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (!item.IsInPF)//not marked as processed in PeerFin yet - process it now
                    {
                        // The amount is rounded to two decimals, so 150.456 is sent as 150.46.
                        // RecordID ties the remote record to the local payment row.
                        DealerPayment DP = new DealerPayment();
                        DP.DealerID = 0;
                        DP.LayByID = item.LayByID;
                        DP.PaymentAmount = Convert.ToDouble(Math.Round(item.Amount, 2)) ;
                        DP.PaymentDate = item.JournalDate;
                        DP.PaymentType = "Payment";
                        DP.RecordID = item.RecordId;

                        DealerPaymentRequest request = new DealerPaymentRequest();
                        request = RestService.CreateDealerPaymentRequest(DP);
                        bool Success = await PostPayment(request);
                    }

                    // The journal counts as already written if it has the same supplier, the same
                    // negated rounded amount, the same calendar day, the lay-by ID as reference,
                    // the trimmed client as RefInv, and the fixed reason string. For 150.456 on a
                    // given day, the check looks for an amount of -150.46 on that date.
                    if (!FDB.SupplierJournals.Any(x => x.Supplier == CreditorsAccNumber && 
                             x.Amount == Convert.ToDouble(Math.Round(item.Amount, 2) * -1) &&
                             x.JournalDate.Value.Date == item.JournalDate.Date &&
                             x.Reference == item.LayByID.ToString() &&
                             x.RefInv == item.Client.Trim() &&
                             x.Reason == "PeerFin"
                             ))
                    {
                        // The supplier journal stores the amount negated, while the payable entry
                        // below stores it positive. Both use the same rounded value and the same
                        // lay-by reference.
                        FinancialDLLinq.InsertSupplierJournal(CreditorsAccNumber, "Lay-by Payment", item.LayByID.ToString(), (Convert.ToDouble(Math.Round(item.Amount, 2))) * -1, item.Client.Trim(), item.JournalDate, true, "PeerFin", "Lay-by Payment", 0, item.ByUser, false);

                        FinancialDLLinq.InsertAccPayable(CreditorsAccNumber, item.LayByID.ToString(), item.JournalDate,
                                item.Client.Trim(), item.JournalDate, item.LayByID.ToString(), item.JournalDate,
                                0, 0, 0, item.JournalDate, item.JournalDate, item.JournalDate, "",
                                false, false, false, 0, 0, false, 0, Convert.ToDecimal(Math.Round(item.Amount,2)), false, 0, 0, 0, 0, false);
                    }
                }//enumeration
                // Every row has been through the three steps.
                Processed = true;
            }

            return Processed;
        }

        /// <summary>
        /// A CallStatusFlag of 0 counts as success, and any other value gives false.
        /// </summary>
        private static async Task<bool> PostPayment(DealerPaymentRequest request)
        {
            bool Processed = false;
            DealerPaymentResponse Resp = new DealerPaymentResponse();
            Resp = await RestService.RequestDealerPayment(request);
            Processed = Resp.CallStatusFlag == 0 ? true : false;
            return Processed;
        }

        /// <summary>
        /// Sends a debtors report request for this branch only (AllBranches false, dealer 0),
        /// stamped with the current user name. A null response gives an empty list. Otherwise the
        /// response's list is returned as is.
        /// </summary>
        public static async Task<List<DebtorReport>> GetDebtorsReportAsync(DateTime DateFrom, DateTime DateTo, bool ActiveOnly)
        {
            List<DebtorReport> debtorReports = new List<DebtorReport>();

            GetDebtorsReportRequest request = new GetDebtorsReportRequest();
            GetDebtorsReportResponse Resp = new GetDebtorsReportResponse();

            // GetApiKey opens its own data context and throws if no configuration row exists.
            request.ApiKey = GetApiKey();
            request.AllBranches = false;
            request.DealerID = 0;
            request.DateFrom = DateFrom;
            request.DateTo = DateTo;
            request.ByUser = melvinix.PubClass.PUserName;
            request.ActiveOnly = ActiveOnly;

            Resp = new GetDebtorsReportResponse();
            Resp = await DebtorsReport(request);

            if (Resp != null)
            {
                debtorReports = Resp.debtorReports;
            }

            return debtorReports;
        }

        /// <summary>
        /// A thin wrapper that passes the request straight to the remote debtors report call.
        /// </summary>
        public static async Task<GetDebtorsReportResponse> DebtorsReport(GetDebtorsReportRequest request)
        {
            GetDebtorsReportResponse Resp = new GetDebtorsReportResponse();
            Resp = await RestService.RequestDeptorsReport(request);

            return Resp;
        }

        /// <summary>
        /// Fetches the branch balances that GetLBDebtorsMapped takes as input. A null response
        /// gives an empty list.
        /// </summary>
        public static async Task<List< AgreementsBranchBalances>> GetBranchBalanceReportAsync()
        {
            List<AgreementsBranchBalances> balanceReports = new List<AgreementsBranchBalances>();

            GetBranchPaymentBalanceRequest request = new GetBranchPaymentBalanceRequest();
            GetBranchPaymentBalanceResponse Resp = new GetBranchPaymentBalanceResponse();

            request.ApiKey = GetApiKey();
            request.ByUser = melvinix.PubClass.PUserName;

            Resp = new GetBranchPaymentBalanceResponse();
            Resp = await PaymentBalanceReport(request);

            if (Resp != null)
            {
                balanceReports = Resp.agreementsBranchBalances;
            }

            return balanceReports;
        }

        /// <summary>
        /// A thin wrapper around the remote branch payment balance call.
        /// </summary>
        public static async Task<GetBranchPaymentBalanceResponse> PaymentBalanceReport(GetBranchPaymentBalanceRequest request)
        {
            GetBranchPaymentBalanceResponse Resp = new GetBranchPaymentBalanceResponse();
            Resp = await RestService.RequestBranchPaymentBalance(request);

            return Resp;
        }

        /// <summary>
        /// Builds the debtor ledger for the configured lay-by customer account up to DateAt, with a
        /// running balance. It then marks each invoice, bonus, payment or reconciliation line as
        /// paid when a matching branch balance row shows payment on or before DateAt. Any failure
        /// on one row is caught, and that row keeps whatever it had at that point.
        /// </summary>
        public static List<LaybyDebtorAnalysis> GetLBDebtorsMapped(List<AgreementsBranchBalances> branchBalances, DateTime DateAt, bool ExcludeCancelled)
        {
            List<LaybyDebtorAnalysis> anILaybyDebtors = new List<LaybyDebtorAnalysis>();

            AgreementsBranchBalances ABB = new AgreementsBranchBalances();
            AgreementsBranchBalances ABBbal = new AgreementsBranchBalances();
            
            using (MelvinixDataContext FDB = new MelvinixDataContext())
            {
                LBConfig Conf = new LBConfig();
                Conf = FDB.LBConfigs.FirstOrDefault();

                string Debtor = Conf.LBCustomerAccount;

                // The query is deferred and only runs when the projection below is materialised.
                var UJournals = FDB.Journals.Where(x => x.Client == Debtor && x.JournalDate <= DateAt);

                // RefInv keeps only the text after the first '/', so "ABC/LB123" becomes "LB123".
                // Rows are sorted by date so the running balance below adds up in time order.
                anILaybyDebtors = (from a in UJournals
                                   select new LaybyDebtorAnalysis
                                   {
                                       JournalDate = a.JournalDate.Value,
                                       JournalDesc = a.JournalDesc,
                                       RefInv = a.RefInv.Contains("/") ? a.RefInv.Substring(a.RefInv.IndexOf('/') + 1) : a.RefInv,
                                       Amount = Convert.ToDouble(a.Amount),
                                       Balance = 0,
                                       LayByID = 0,
                                       Mapped = false,
                                       Paid = false,
                                       DuplicatePaid = false,
                                       PaidDate = DateTime.Now.AddYears(-10),
                                       Reason = a.Reason,
                                       PaymentRef = string.Empty,
                                       Bank = false,
                                       Bonus = false,
                                       Recon = false
                                   }).OrderBy(x => x.JournalDate).ToList();

                double Balance = 0;

                foreach (var item in anILaybyDebtors )
                {
                    try 
                    {
                        // The balance is updated before any row can be skipped, so every journal
                        // counts toward it. Amounts 100 then -40 give balances 100 then 60.
                        Balance += item.Amount;
                        item.Balance = Balance;

                        ABBbal = new AgreementsBranchBalances();
                        ABB = new AgreementsBranchBalances();

                        int LayById = 0;

                        var LayByRef = item.RefInv;

                        // Drops a leading "LB" so the rest can be parsed: "LB123" gives "123" and
                        // lay-by 123.
                        if (item.RefInv.StartsWith("LB"))
                        {
                            LayByRef = item.RefInv.Substring(2);
                        }

                        // TryParse leaves 0 when parsing fails, so unparsable refs and a literal
                        // "0" are both treated as having no lay-by and skipped with LayByID 0.
                        int.TryParse(LayByRef, out LayById);

                        if (LayById == 0)
                        {
                            continue;
                        }

                        item.LayByID = LayById;


                        // Each journal description is matched to a branch balance row by lay-by ID
                        // and journal type. Other descriptions keep their default unpaid values.
                        switch (item.JournalDesc)
                        {
                            case "LBInvoice":
                                ABB = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                                if (ABB != null)
                                {
                                    if (ABB.Paid)
                                    {
                                        // The paid date comes from bank, then bonus, then recon,
                                        // using the first one whose ID is above 0. If none is, the
                                        // ten-year-old default stays, which is always before
                                        // DateAt.
                                        item.PaidDate = (ABB.BankID > 0 ? ABB.BankDate : ABB.BonusID > 0 ? ABB.BonusDate : ABB.ReconID > 0 ? ABB.ReconDate : item.PaidDate);
                                        //check if date paid before the date - if it was paid in the future set it to not paid
                                        if (item.PaidDate > DateAt)
                                        {
                                            //mark as unpaid as at the stipulated date - reset to default
                                            item.PaidDate = item.JournalDate;
                                        }
                                        else
                                        {
                                            // The paid fields are copied only when the payment
                                            // falls on or before DateAt. A later payment leaves
                                            // the line unpaid, with PaidDate reset to its journal
                                            // date.
                                            item.Paid = ABB.Paid;
                                            item.Mapped = true;
                                            item.PaymentRef = ABB.PaymentRef;
                                            item.Bank = ABB.BankID > 0 ? true : false;
                                            item.Bonus = ABB.BonusID > 0 ? true : false;
                                            item.Recon = ABB.ReconID > 0 ? true : false;
                                        }
                                    }

                                    break;
                                }
                                else
                                {
                                    break;
                                }

                            case "LBBonus":
                                // Same logic as the invoice case, matched against the bonus
                                // balance row.
                                ABB = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Bonus").FirstOrDefault();
                                if (ABB != null)
                                {
                                    if (ABB.Paid)
                                    {
                                        item.PaidDate = (ABB.BankID > 0 ? ABB.BankDate : ABB.BonusID > 0 ? ABB.BonusDate : ABB.ReconID > 0 ? ABB.ReconDate : item.PaidDate);
                                        
                                        //check if date paid before the date - if it was paid in the future set it to not paid
                                        if (item.PaidDate > DateAt)
                                        {
                                            //mark as unpaid as at the stipulated date - reset to default
                                            item.PaidDate = item.JournalDate;
                                        }
                                        else
                                        {
                                            item.Paid = ABB.Paid;
                                            item.Mapped = true;
                                            item.PaymentRef = ABB.PaymentRef;
                                            item.Bank = ABB.BankID > 0 ? true : false;
                                            item.Bonus = ABB.BonusID > 0 ? true : false;
                                            item.Recon = ABB.ReconID > 0 ? true : false;
                                        }
                                    }

                                    break;
                                }
                                else
                                {
                                    break;
                                }

                            case "Payment":
                                try 
                                {
                                    // Payment lines take their paid date and Bank, Bonus and Recon
                                    // flags from the agreement row, but check Paid and take
                                    // PaymentRef from the dealer payment row. If the agreement row
                                    // is missing while the dealer row is paid, reading it throws
                                    // and the catch below skips the line.
                                    ABBbal = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                                    ABB = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "LB Dealer Payment").FirstOrDefault();

                                    if (ABB != null && ABB.Paid)
                                    {
                                        item.PaidDate = (ABBbal.BankID > 0 ? ABBbal.BankDate : ABBbal.BonusID > 0 ? ABBbal.BonusDate : ABBbal.ReconID > 0 ? ABBbal.ReconDate : item.PaidDate);

                                        //check if date paid before the date - if it was paid in the future set it to not paid
                                        if (item.PaidDate > DateAt)
                                        {
                                            //mark as unpaid as at the stipulated date - reset to default
                                            item.PaidDate = item.JournalDate;
                                        }
                                        else
                                        {
                                            item.Paid = ABBbal.Paid;
                                            item.Mapped = true;
                                            item.PaymentRef = ABB.PaymentRef;
                                            item.Bank = ABBbal.BankID > 0 ? true : false;
                                            item.Bonus = ABBbal.BonusID > 0 ? true : false;
                                            item.Recon = ABBbal.ReconID > 0 ? true : false;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // Leaves the line unmapped. Nothing follows the switch in the
                                    // loop, so this has the same effect as break.
                                    continue;
                                }

                                break;

                            case "Contra Payment":
                                // Turns the Reason prefix into a case label. Reasons with neither
                                // prefix fall through to default and stay unmapped. A null Reason
                                // throws, and the outer catch leaves the line with its LayByID set
                                // but unmapped.
                                switch (item.Reason.StartsWith("LBAgrmnt Recon") ? "LBAgrmnt Recon" : item.Reason.StartsWith("LBBonus Recon") ? "LBBonus Recon" : "Unknown")
                                {
                                    case "LBAgrmnt Recon":
                                        // Agreement reconciliations take dates and flags from the
                                        // agreement row and the reference from the recon dealer
                                        // payment row. Both must exist for a paid recon row to
                                        // map.
                                        ABBbal = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                                        ABB = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Recon Dealer Payment").FirstOrDefault();
                                        if (ABB != null)
                                        {
                                            if (ABB.Paid)
                                            {
                                                item.PaidDate = (ABBbal.BankID > 0 ? ABBbal.BankDate : ABBbal.BonusID > 0 ? ABBbal.BonusDate : ABBbal.ReconID > 0 ? ABBbal.ReconDate : item.PaidDate);
                                                
                                                //check if date paid before the date - if it was paid in the future set it to not paid
                                                if (item.PaidDate > DateAt)
                                                {
                                                    //mark as unpaid as at the stipulated date - reset to default
                                                    item.PaidDate = item.JournalDate;
                                                }
                                                else
                                                {
                                                    item.Paid = ABBbal.Paid;
                                                    item.Mapped = true;
                                                    item.PaymentRef = ABB.PaymentRef;
                                                    item.Bank = ABBbal.BankID > 0 ? true : false;
                                                    item.Bonus = ABBbal.BonusID > 0 ? true : false;
                                                    item.Recon = ABBbal.ReconID > 0 ? true : false;
                                                }
                                            }
                                        }

                                        break;

                                    case "LBBonus Recon":
                                        // Bonus reconciliations pair the bonus row with the recon
                                        // bonus payment row in the same way.
                                        ABBbal = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Bonus").FirstOrDefault();
                                        ABB = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Recon Bonus Payment").FirstOrDefault();
                                        if (ABB != null)
                                        {
                                            if (ABB.Paid)
                                            {
                                                item.PaidDate = (ABBbal.BankID > 0 ? ABBbal.BankDate : ABBbal.BonusID > 0 ? ABBbal.BonusDate : ABBbal.ReconID > 0 ? ABBbal.ReconDate : item.PaidDate);
                                            
                                                //check if date paid before the date - if it was paid in the future set it to not paid
                                                if (item.PaidDate > DateAt)
                                                {
                                                    //mark as unpaid as at the stipulated date - reset to default
                                                    item.PaidDate = item.JournalDate;
                                                }
                                                else
                                                {
                                                    item.Paid = ABBbal.Paid;
                                                    item.Mapped = true;
                                                    item.PaymentRef = ABB.PaymentRef;
                                                    item.Bank = ABBbal.BankID > 0 ? true : false;
                                                    item.Bonus = ABBbal.BonusID > 0 ? true : false;
                                                    item.Recon = ABBbal.ReconID > 0 ? true : false;
                                                }
                                            }
                                        }

                                        break;

                                    default:

                                        break;
                                }

                                break;

                            default:

                                break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // Removal happens after balances are computed, so the remaining rows keep running
                // balances that include the removed amounts.
                if (ExcludeCancelled)
                {
                    // Rows are collected first because removing from the list while it is
                    // enumerated would throw.
                    List<LaybyDebtorAnalysis> ExcludeLayBys = new List<LaybyDebtorAnalysis>();

                    foreach (var item in anILaybyDebtors.Where(x => x.JournalDesc == "LBInvoice Cancelled"))
                    {
                        // Each cancellation is paired with the first invoice that has the same
                        // lay-by ID. The cancellation is removed even when no invoice matches.
                        var CancelledInvoice = anILaybyDebtors.Where(x => x.LayByID == item.LayByID && x.JournalDesc == "LBInvoice").FirstOrDefault();

                        ExcludeLayBys.Add(item);

                        if (CancelledInvoice != null)
                            ExcludeLayBys.Add(CancelledInvoice);
                    }

                    foreach (var item in ExcludeLayBys)
                    {
                        anILaybyDebtors.Remove(item);
                    }
                }
            }

            return anILaybyDebtors;
        }

        /// <summary>
        /// Same pattern as the branch balance report, for creditor balances. A null response gives
        /// an empty list.
        /// </summary>
        public static async Task<List<BranchCreditorBalances>> GetBranchCreditorsReportAsync()
        {
            List<BranchCreditorBalances> balanceReports = new List<BranchCreditorBalances>();

            GetBranchCreditorBalanceRequest request = new GetBranchCreditorBalanceRequest();
            GetBranchCreditorBalanceResponse Resp = new GetBranchCreditorBalanceResponse();

            request.ApiKey = GetApiKey();
            request.ByUser = melvinix.PubClass.PUserName;

            Resp = new GetBranchCreditorBalanceResponse();
            Resp = await CreditorBalanceReport(request);

            if (Resp != null)
            {
                balanceReports = Resp.branchCreditorBalances;
            }

            return balanceReports;
        }

        /// <summary>
        /// A thin wrapper around the remote branch creditor balance call.
        /// </summary>
        public static async Task<GetBranchCreditorBalanceResponse> CreditorBalanceReport(GetBranchCreditorBalanceRequest request)
        {
            GetBranchCreditorBalanceResponse Resp = new GetBranchCreditorBalanceResponse();
            Resp = await RestService.RequestBranchCreditorBalance(request);

            return Resp;
        }
    }
}
