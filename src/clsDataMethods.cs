/*
 * Supplies the lay-by back-office screens with data. It reads agreements, loyalty-linked lay-bys
 * and instalment payments from the local LINQ to SQL context, and calls RestService to check
 * payments, post them and fetch three remote reports. GetLayByPayments builds LaybyPaymentAnalysis
 * rows, and their two flags decide what ProcessLayByPaymentErrors later repairs, so that method
 * expects a list built by the former. GetLBDebtorsMapped takes the branch balances from
 * GetBranchBalanceReportAsync and matches each debtor journal to its payout. The API key, the
 * creditor account and the debtor account all come from the first LBConfig row, so that row must
 * exist.
 */
using LinqKit;
using MelvinixMyBonus;
using Newtonsoft.Json;
using static BelroRo.RestClasses;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BelroRo
{
    public static class clsDataMethods
    {
        /// <summary>
        /// Status filter for GetLayByAgreements. All adds no status condition. Each other value
        /// keeps only rows whose matching Trans flag is true.
        /// </summary>
        public enum AgreementFilterOptions
        {
            All,
            Settled,
            Cancelled,
            Released
        }

        /// <summary>
        /// One LBPayments row plus two flags. GetLayByPayments fills the flags and
        /// ProcessLayByPaymentErrors acts on them.
        /// </summary>
        public class LaybyPaymentAnalysis
        {
            public int RecordId { get; set; }
            public string Client { get; set;}
            public DateTime JournalDate { get; set;}
            public string ReceiptNumber { get; set;}
            public double Amount { get; set;}
            public int LayByID { get; set;}
            public string JournalType { get; set;}
            public string ByUser { get; set;}
            /// <summary>
            /// Set to true when a till Payments row has the same receipt number. When it stays
            /// false, ProcessLayByPaymentErrors inserts the customer payment.
            /// </summary>
            public bool TransactionCompleted { get; set; }
            /// <summary>
            /// Set from the remote check for this lay-by and record. When it is false,
            /// ProcessLayByPaymentErrors posts the payment to the remote service.
            /// </summary>
            public bool IsInPF { get; set; }
        }

        /// <summary>
        /// One journal on the lay-by debtor account, with a running balance and the payout data
        /// that GetLBDebtorsMapped matched to it.
        /// </summary>
        public class LaybyDebtorAnalysis
        {
            public DateTime JournalDate { get; set; }
            public string JournalDesc { get; set; }
            public string RefInv { get; set; }
            public double Amount { get; set; }
            public string Reason { get; set; }
            /// <summary>
            /// Running total of Amount over all journals up to this one, in journal date order.
            /// </summary>
            public double Balance { get; set; }
            /// <summary>
            /// Parsed from RefInv, with any leading "LB" removed. It stays 0 when RefInv does not
            /// parse, and such rows are never mapped.
            /// </summary>
            public int LayByID { get; set; }
            public bool Mapped { get; set; }
            public bool Paid { get; set; }
            /// <summary>
            /// Starts ten years before the time of the query. It is replaced by the bank, bonus or
            /// recon date when one is found.
            /// </summary>
            public DateTime PaidDate { get; set; }
            public string PaymentRef { get; set; }
            public bool Bank { get; set; }
            public bool Bonus { get; set; }
            public bool Recon { get; set; }
            public bool DuplicatePaid { get; set; }
        }

        /// <summary>
        /// Converts an int to the enum member with that underlying value. Enum.ToObject does not
        /// check that the value is defined, so 7 on a four-member enum returns an unnamed value
        /// rather than throwing.
        /// </summary>
        public static T GetEnumValue<T>(int intValue) where T : struct, IConvertible
        {
            Type EnumType = typeof(T);

            // The struct and IConvertible constraints still allow types such as int, so the enum
            // check has to happen at run time.
            if (!EnumType.IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }

            return (T)Enum.ToObject(EnumType, intValue);
        }

        /// <summary>
        /// Finds the member whose name matches str, ignoring case. An unknown, null or empty str
        /// returns the first declared member. For example, "settled" gives
        /// AgreementFilterOptions.Settled, and "foo" gives All.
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
                foreach (T item in (T[])Enum.GetValues(typeof(T)))
                {
                    if (item.ToString().ToUpper().Equals(str.ToUpper()))
                    {
                        val = item;
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Unlike GetEnumValue, Enum.Parse matches case-sensitively and throws ArgumentException
        /// when no member matches. It also throws ArgumentNullException on null.
        /// </summary>
        public static T ToEnum<T>(this string enumValue) where T : struct, IConvertible
        {
            return (T)Enum.Parse(typeof(T), enumValue);
        }

        /// <summary>
        /// Returns the text of a DescriptionAttribute on the enum member. It returns null when the
        /// member has no such attribute or when the value has no single member name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var type = value.GetType();
            var name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    var attr = Attribute.GetCustomAttribute(field,
                        typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute;
                    if (attr != null)
                        return attr.Description;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the APIKey column from the first LBConfig row. Each remote report request sends
        /// this key.
        /// </summary>
        public static string GetApiKey() 
        {
            string apiKey = "";
            using (var FDB = new MelvinixDataLib.MelvinixDataContext())
            {
                var lBConfig = FDB.LBConfigs.FirstOrDefault();
                apiKey = lBConfig.APIKey;
            }
            return apiKey;
        }

        /// <summary>
        /// Builds the where clause with PredicateBuilder, starting from true and adding conditions
        /// with And. LINQ to SQL then translates the whole clause into one query, ordered by
        /// CreateDate.
        /// </summary>
        public static List<MelvinixDataLib.LayByAgreement> GetLayByAgreements(DateTime DateFrom, DateTime DateTo, bool ByDate, AgreementFilterOptions AFO)
        {
            var FDB = new MelvinixDataLib.MelvinixDataContext();

            var predicate = PredicateBuilder.True<MelvinixDataLib.LayByAgreement>();
            if (ByDate)
            {
                // Both bounds are inclusive and compare full date-times. A DateTo with a zero time
                // part therefore leaves out rows created later on that day.
                predicate = predicate.And(I => I.CreateDate >= DateFrom && I.CreateDate <= DateTo);
            }
            // All falls to default and adds no status filter, so only the optional date range
            // applies.
            switch (AFO)
            {
                case AgreementFilterOptions.Settled:
                    predicate = predicate.And( I => I.TransSettled == true);
                    break;
                case AgreementFilterOptions.Cancelled:
                    predicate = predicate.And( I => I.TransCancelled == true);
                    break;
                case AgreementFilterOptions.Released:
                    predicate = predicate.And( I => I.TransItemReleased == true);
                    break;
                default:
                    break;
            }

            var LayBys = FDB.LayByAgreements.Where(predicate).OrderBy(x => x.CreateDate).ToList();
            return LayBys;
        }
        /// <summary>
        /// Same date filtering as GetLayByAgreements, but it reads the LayByNotCancelledMBs source
        /// and has no status filter.
        /// </summary>
        public static List<MelvinixDataLib.LayByNotCancelledMB> GetLayByLoyalty(DateTime DateFrom, DateTime DateTo, bool ByDate)
        {
            var FDB = new MelvinixDataLib.MelvinixDataContext();

            var predicate = PredicateBuilder.True<MelvinixDataLib.LayByNotCancelledMB>();
            if (ByDate)
            {
                predicate = predicate.And(I => I.CreateDate >= DateFrom && I.CreateDate <= DateTo);
            }

            var LayBys = FDB.LayByNotCancelledMBs.Where(predicate).OrderBy(x => x.CreateDate).ToList();
            return LayBys;
        }

        /// <summary>
        /// Returns the TerminalID of the first MBConfigurations row. FirstOrDefault gives null when
        /// the table is empty.
        /// </summary>
        public static string GetMyBonusTerminalID()
        {
            var myBonusDataContext = new MyBonusDataContext();
            return myBonusDataContext.MBConfigurations.Select(x => x.TerminalID).FirstOrDefault();
        }

        /// <summary>
        /// Loads every LBPayments row and checks each one in two places: the local Payments table
        /// and the remote service. Each remote call is awaited in turn, so a run makes one request
        /// per payment row, one after another.
        /// </summary>
        public static async Task<List<LaybyPaymentAnalysis>> GetLayByPayments()
        {
            List<LaybyPaymentAnalysis> laybyPayments = new List<LaybyPaymentAnalysis>();

            using (var FDB = new MelvinixDataLib.MelvinixDataContext())
            {
                // Both flags start false. The loop below sets them for each row.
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
                    // Only the Payments side is trimmed. A ReceiptNumber with trailing spaces in
                    // LBPayments will therefore not match.
                    var checkForItem = FDB.Payments.Where(x => x.Receipt_Number.Trim() == item.ReceiptNumber).Any();
                    if (checkForItem) { item.TransactionCompleted = true; }
                    // Dealer ID 0 is sent together with the lay-by ID and the LBPayments record
                    // ID, so each instalment is checked separately.
                    var request = RestService.CreatePaymentInDBRequest(0, item.LayByID, item.RecordId);
                    item.IsInPF = await CheckPayment(request);

                }
            }
            return laybyPayments;
        }
        /// <summary>
        /// Returns the PaymentIsInDB flag from the remote response for one instalment.
        /// </summary>
        private static async Task<bool> CheckPayment(DealerPaymentInDBRequest request) 
        {
            var response = await RestService.RequestIsPaymentInDB(request);
            return response.PaymentIsInDB;
        }

        /// <summary>
        /// Repairs each payment row in three separate steps. Local customer payments are inserted
        /// when TransactionCompleted is false. Remote dealer payments are posted when IsInPF is
        /// false. The creditor ledger entries are checked on every row, whatever the flags. Because
        /// the steps are separate, a failure in the first step does not stop the other two for that
        /// row.
        /// </summary>
        public static async Task<bool> ProcessLayByPaymentErrors(List<LaybyPaymentAnalysis> laybyPayments)
        {
            bool Processed = false;
            using (var FDB = new MelvinixDataLib.MelvinixDataContext())
            {
                var lBConfig = FDB.LBConfigs.FirstOrDefault();

                // Creditor account taken from the first LBConfig row. Every supplier journal and
                // accounts-payable entry below is posted against it.
                string CreditorsAccNumber = lBConfig.LBSupplierAccount.Trim();

                foreach (var item in laybyPayments)
                {
                    // The row has no matching till receipt, so the customer payment is written to
                    // the local ledger.
                    if (!item.TransactionCompleted) //do not run disarded sales
                    {
                        try
                        {
                            var laybyCustDetails = MelvinixDataLib.Customers.GetCustName(item.Client.Trim());
                            // The till and cash drawer come from the first Payments row by the
                            // same user, not from a row tied to this receipt.
                            var transactionTill = FDB.Payments.Where(x => x.User.Trim() == item.ByUser.Trim()).Select(x => x.TillNo).FirstOrDefault();
                            var transactionCash = FDB.Payments.Where(x => x.User.Trim() == item.ByUser.Trim()).Select(x => x.CashDrawer).FirstOrDefault();
                            // Any exception while inserting this row is caught and nothing is
                            // inserted for it. The remote and creditor steps still run.
                            MelvinixDataLib.FinancialDLLinq.InsertCustPayment(item.LayByID.ToString(), item.JournalDate, item.Client, laybyCustDetails, "", "", item.ByUser, item.Amount, 0, 0, item.Amount, 0, Convert.ToSingle(0), Convert.ToDouble(0), item.ReceiptNumber, 0, "Lay-by Payment", Convert.ToDouble(0), transactionTill, transactionCash, "0", Convert.ToDouble(0), "", "NA");
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (!item.IsInPF) 
                    {
                        var payment = new DealerPayment();
                        payment.DealerID = 0;
                        payment.LayByID = item.LayByID;
                        // Rounded to two places before posting. For example, 150.456 becomes
                        // 150.46, which is the same figure the supplier journal uses.
                        payment.PaymentAmount = Math.Round(item.Amount, 2);
                        payment.PaymentDate = item.JournalDate;
                        payment.PaymentType = "Payment";
                        payment.RecordID = item.RecordId;

                        var request = RestService.CreateDealerPaymentRequest(payment);
                        await PostPayment(request);
                    }
                    // The supplier journal is only written if none with the same account, negated
                    // amount, date, lay-by reference, client and "PeerFin" reason exists. Running
                    // the method again therefore does not post the same payment twice. For
                    // example, amount 150.456 is matched and posted as -150.46.
                    if (!FDB.SupplierJournals.Where(x => x.Supplier == CreditorsAccNumber &&
                                           x.Amount == Math.Round(item.Amount, 2) * -1 &&
                                           x.JournalDate.Value.Date == item.JournalDate.Date &&
                                           x.Reference == item.LayByID.ToString() &&
                                           x.RefInv == item.Client.Trim() &&
                                           x.Reason == "PeerFin").Any())
                    {
                        // The supplier journal takes the negated amount, while the
                        // accounts-payable row below takes the positive rounded amount as a
                        // decimal.
                        MelvinixDataLib.FinancialDLLinq.InsertSupplierJournal(CreditorsAccNumber, "Lay-by Payment", item.LayByID.ToString(), Math.Round(item.Amount, 2) * -1, item.Client.Trim(), item.JournalDate, true, "PeerFin", "Lay-by Payment", 0, item.ByUser, false);
                        MelvinixDataLib.FinancialDLLinq.InsertAccPayable(CreditorsAccNumber, item.LayByID.ToString(), item.JournalDate, item.Client.Trim(), item.JournalDate, item.LayByID.ToString(), item.JournalDate, 0, 0, 0, item.JournalDate, item.JournalDate, item.JournalDate, "", false, false, false, 0, 0, false, 0, Convert.ToDecimal(Math.Round(item.Amount, 2)), false, 0, 0, 0, 0, false);
                    }
                }
                // Every row has been through the three steps, so the caller reloads the list.
                Processed = true;
            }
            return Processed;
        }

        /// <summary>
        /// Sends one dealer payment and returns true only when the response status is Success.
        /// </summary>
        private static async Task<bool> PostPayment(DealerPaymentRequest request) 
        {
            var response = await RestService.RequestDealerPayment(request);
            return response.CallStatusFlag == CallStatusFlag.Success;
        }

        /// <summary>
        /// Asks the remote service for the debtors report of this branch only, with AllBranches
        /// false and dealer 0. The request sends the API key and the current user name. When the
        /// response is null the result is an empty list. Otherwise it is the list the response
        /// carries.
        /// </summary>
        public static async Task<List<DebtorReport>> GetDebtorsReportAsync(DateTime DateFrom, DateTime DateTo, bool ActiveOnly)
        {
            List<DebtorReport> debtorReports = new List<DebtorReport>();
            var request = new GetDebtorsReportRequest();
            request.ApiKey = GetApiKey();
            request.AllBranches = false;
            request.DealerID = 0;
            request.DateFrom = DateFrom;
            request.DateTo = DateTo;
            request.ByUser = melvinix.PubClass.PUserName;
            request.ActiveOnly = ActiveOnly;
            var response = await DebtorsReport(request);
            if (response != null) 
            {
                debtorReports = response.debtorReports;
            }
            return debtorReports;
        }
        /// <summary>
        /// Thin wrapper that awaits RestService.RequestDeptorsReport and returns its response
        /// unchanged.
        /// </summary>
        public static async Task<GetDebtorsReportResponse> DebtorsReport(GetDebtorsReportRequest request)
        {
            return await RestService.RequestDeptorsReport(request);
        }

        /// <summary>
        /// Fetches per-agreement branch balances from the remote service. GetLBDebtorsMapped takes
        /// this list as its branchBalances. A null response gives an empty list.
        /// </summary>
        public static async Task<List<AgreementsBranchBalances>> GetBranchBalanceReportAsync()
        {
            List<AgreementsBranchBalances> balanceReports = new List<AgreementsBranchBalances>();
            var request = new GetBranchPaymentBalanceRequest();
            request.ApiKey = GetApiKey();
            request.ByUser = melvinix.PubClass.PUserName;
            var response = await PaymentBalanceReport(request);
            if (response != null) 
            {
                balanceReports = response.agreementsBranchBalances;
            }
            return balanceReports;
        }
        /// <summary>
        /// Thin wrapper that awaits RestService.RequestBranchPaymentBalance and returns its
        /// response unchanged.
        /// </summary>
        public static async Task<GetBranchPaymentBalanceResponse> PaymentBalanceReport(GetBranchPaymentBalanceRequest request)
        {
            return await RestService.RequestBranchPaymentBalance(request);
        }


        /// <summary>
        /// Lists the journals on the configured lay-by debtor account up to DateAt, in date order,
        /// with a running balance. Each journal is then matched to a row in branchBalances by
        /// lay-by ID and journal type. A journal only counts as paid when its payout date falls on
        /// or before DateAt. With ExcludeCancelled set, cancelled invoices and their invoices are
        /// removed at the end.
        /// </summary>
        public static List<LaybyDebtorAnalysis> GetLBDebtorsMapped(List<AgreementsBranchBalances> branchBalances, DateTime DateAt, bool ExcludeCancelled)
        {
            string Debtor;
            var LayByDebtorReport = new List<LaybyDebtorAnalysis>();
            var paymentData = new AgreementsBranchBalances();
            var dealerData = new AgreementsBranchBalances();

            using (var FDB = new MelvinixDataLib.MelvinixDataContext())
            {
                var lBConfig = FDB.LBConfigs.FirstOrDefault();

                Debtor = lBConfig.LBCustomerAccount;

                // DateAt is inclusive, and journals of every description are loaded. Mapping only
                // handles the descriptions in the switch below.
                LayByDebtorReport = FDB.Journals.Where( x => x.Client == Debtor && x.JournalDate <= DateAt).Select(x => new LaybyDebtorAnalysis
                {
                    JournalDate = (DateTime)x.JournalDate,
                    JournalDesc = x.JournalDesc,
                    RefInv = x.RefInv,
                    Amount = (double)x.Amount,
                    Balance = 0,
                    LayByID = 0,
                    Mapped = false,
                    Paid = false,
                    DuplicatePaid = false,
                    PaidDate = DateTime.Now.AddYears(-10),
                    Reason = x.Reason,
                    PaymentRef = "",
                    Bank = false,
                    Bonus = false,
                    Recon = false
                }).OrderBy(x => x.JournalDate).ToList();

                double Balance = 0;
                foreach (var item in LayByDebtorReport)
                {
                    try
                    {
                        // The balance is updated before any parsing. Rows that later skip mapping
                        // or throw still carry a correct running total. For example, amounts 100,
                        // -40 and 25 give balances 100, 60 and 85.
                        Balance += item.Amount;
                        item.Balance = Balance;

                        paymentData = new AgreementsBranchBalances();
                        dealerData = new AgreementsBranchBalances();
                        int LayById = 0;
                        string RefNr = item.RefInv;
                        // The prefix check is case-sensitive. "LB123" gives 123, while "lb123"
                        // stays as it is and fails to parse.
                        if (item.RefInv.StartsWith("LB"))
                        {
                            RefNr = item.RefInv.Substring(2);
                        }
                        // TryParse leaves LayById at 0 on failure, so journals with non-numeric
                        // references keep LayByID 0 and stay unmapped.
                        int.TryParse(RefNr, out LayById);
                        if (LayById == 0)
                        {
                            continue;
                        }
                        item.LayByID = LayById;

                        switch (item.JournalDesc)
                        {
                            // Agreement invoice: the payout is read from the "Lay-by Agreement"
                            // balance row.
                            case "LBInvoice":
                                dealerData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                                if (dealerData != null)
                                {
                                    if (dealerData.Paid)
                                    {
                                        // The paid date is chosen in order of priority: bank, then
                                        // bonus, then recon. If none of their IDs is above 0, the
                                        // date is left as it was.
                                        item.PaidDate = dealerData.BankID > 0 ? dealerData.BankDate : dealerData.BonusID > 0 ? dealerData.BonusDate : dealerData.ReconID > 0 ? dealerData.ReconDate : item.PaidDate;
                                        // A payout dated after DateAt is not counted at the report
                                        // date. The row stays unpaid and unmapped, with PaidDate
                                        // reset to the journal date.
                                        if (item.PaidDate > DateAt)
                                        {
                                            item.PaidDate = item.JournalDate;
                                        }
                                        else
                                        {
                                            item.Paid = dealerData.Paid;
                                            item.Mapped = true;
                                            item.PaymentRef = dealerData.PaymentRef;
                                            item.Bank = dealerData.BankID > 0;
                                            item.Bonus = dealerData.BonusID > 0;
                                            item.Recon = dealerData.ReconID > 0;
                                        }
                                    }
                                }
                                break;
                            // Bonus invoice: the same logic as LBInvoice, but read from the
                            // "Lay-by Bonus" balance row.
                            case "LBBonus":
                                dealerData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Bonus").FirstOrDefault();
                                if (dealerData != null)
                                {
                                    if (dealerData.Paid)
                                    {
                                        item.PaidDate = dealerData.BankID > 0 ? dealerData.BankDate : dealerData.BonusID > 0 ? dealerData.BonusDate : dealerData.ReconID > 0 ? dealerData.ReconDate : item.PaidDate;
                                        if (item.PaidDate > DateAt)
                                        {
                                            item.PaidDate = item.JournalDate;
                                        }
                                        else
                                        {
                                            item.Paid = dealerData.Paid;
                                            item.Mapped = true;
                                            item.PaymentRef = dealerData.PaymentRef;
                                            item.Bank = dealerData.BankID > 0;
                                            item.Bonus = dealerData.BonusID > 0;
                                            item.Recon = dealerData.ReconID > 0;
                                        }
                                    }
                                }
                                break;
                            // For a payment journal, the paid flag is checked on the "LB Dealer
                            // Payment" row. The date, paid value and channel flags come from the
                            // "Lay-by Agreement" row, and only PaymentRef comes from the dealer
                            // row.
                            case "Payment":
                                try
                                {
                                    paymentData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                                    dealerData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "LB Dealer Payment").FirstOrDefault();
                                    if (dealerData != null)
                                    {
                                        if (dealerData.Paid)
                                        {
                                            item.PaidDate = paymentData.BankID > 0 ? paymentData.BankDate : paymentData.BonusID > 0 ? paymentData.BonusDate : paymentData.ReconID > 0 ? paymentData.ReconDate : item.PaidDate;
                                            if (item.PaidDate > DateAt)
                                            {
                                                item.PaidDate = item.JournalDate;
                                            }
                                            else
                                            {
                                                item.Paid = paymentData.Paid;
                                                item.Mapped = true;
                                                item.PaymentRef = dealerData.PaymentRef;
                                                item.Bank = paymentData.BankID > 0;
                                                item.Bonus = paymentData.BonusID > 0;
                                                item.Recon = paymentData.ReconID > 0;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // If the agreement row is missing, reading paymentData throws.
                                    // The row is then left unmapped and the loop moves on.
                                    continue;
                                }
                                break;

                            case "Contra Payment":
                                // Recon reasons can carry extra text after their prefix, so they
                                // are reduced to the bare prefix before the switch. Any other
                                // reason stays as it is and falls to default, which leaves the row
                                // unmapped.
                                string ContraType = item.Reason.StartsWith("LBAgrmnt Recon")
                                                       ? "LBAgrmnt Recon"
                                                       : item.Reason.StartsWith("LBBonus Recon")
                                                       ? "LBBonus Recon"
                                                       : item.Reason;
                                switch (ContraType)
                                {
                                    // Agreement recon: the payment data comes from the "Lay-by
                                    // Agreement" row and the paid flag and reference from the
                                    // "Recon Dealer Payment" row.
                                    case "LBAgrmnt Recon":
                                        paymentData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                                        dealerData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Recon Dealer Payment").FirstOrDefault();
                                        if (dealerData != null)
                                        {
                                            if (dealerData.Paid)
                                            {
                                                item.PaidDate = paymentData.BankID > 0 ? paymentData.BankDate : paymentData.BonusID > 0 ? paymentData.BonusDate : paymentData.ReconID > 0 ? paymentData.ReconDate : item.PaidDate;
                                                if (item.PaidDate > DateAt)
                                                {
                                                    item.PaidDate = item.JournalDate;
                                                }
                                                else
                                                {
                                                    item.Paid = paymentData.Paid;
                                                    item.Mapped = true;
                                                    item.PaymentRef = dealerData.PaymentRef;
                                                    item.Bank = paymentData.BankID > 0;
                                                    item.Bonus = paymentData.BonusID > 0;
                                                    item.Recon = paymentData.ReconID > 0;
                                                }
                                            }
                                        }
                                        break;
                                    // Bonus recon: the payment data comes from the "Lay-by Bonus"
                                    // row and the paid flag and reference from the "Recon Bonus
                                    // Payment" row.
                                    case "LBBonus Recon":
                                        paymentData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Lay-by Bonus").FirstOrDefault();
                                        dealerData = branchBalances.Where(x => x.LayById == LayById && x.JournalType == "Recon Bonus Payment").FirstOrDefault();
                                        if (dealerData != null)
                                        {
                                            if (dealerData.Paid)
                                            {
                                                item.PaidDate = paymentData.BankID > 0 ? paymentData.BankDate : paymentData.BonusID > 0 ? paymentData.BonusDate : paymentData.ReconID > 0 ? paymentData.ReconDate : item.PaidDate;
                                                if (item.PaidDate > DateAt)
                                                {
                                                    item.PaidDate = item.JournalDate;
                                                }
                                                else
                                                {
                                                    item.Paid = paymentData.Paid;
                                                    item.Mapped = true;
                                                    item.PaymentRef = dealerData.PaymentRef;
                                                    item.Bank = paymentData.BankID > 0;
                                                    item.Bonus = paymentData.BonusID > 0;
                                                    item.Recon = paymentData.ReconID > 0;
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

                // Each "LBInvoice Cancelled" row is removed along with the first "LBInvoice" row
                // that has the same LayByID. The rows are collected first and removed afterwards,
                // because removing from a List while enumerating it throws
                // InvalidOperationException. Balance values were set before this step and still
                // include the removed amounts.
                if (ExcludeCancelled)
                {
                    List<LaybyDebtorAnalysis> laybyDebtorAnalyses = new List<LaybyDebtorAnalysis>();
                    foreach (var item in LayByDebtorReport.Where(x => x.JournalDesc == "LBInvoice Cancelled"))
                    {
                        var inv = LayByDebtorReport.FirstOrDefault(x => x.LayByID == item.LayByID && x.JournalDesc == "LBInvoice");
                        laybyDebtorAnalyses.Add(item);
                        if (inv != null) { laybyDebtorAnalyses.Add(inv); }
                    }

                    foreach (var item in laybyDebtorAnalyses) 
                    { 
                        // Remove matches by reference. If one invoice was collected twice, the
                        // second Remove finds nothing and returns false.
                        LayByDebtorReport.Remove(item);
                    }
                }
            }

            return LayByDebtorReport;
        }

        /// <summary>
        /// Fetches the branch creditor balances from the remote service with the API key and
        /// current user name. A null response gives an empty list.
        /// </summary>
        public static async Task<List<BranchCreditorBalances>> GetBranchCreditorsReportAsync()
        {
            List<BranchCreditorBalances> balanceReports = new List<BranchCreditorBalances>();
            var request = new GetBranchCreditorBalanceRequest();
            request.ApiKey = GetApiKey();
            request.ByUser = melvinix.PubClass.PUserName;
            var response = await CreditorBalanceReport(request);
            if (response != null)
            {
                balanceReports = response.branchCreditorBalances;
            }
            return balanceReports;
        }
        /// <summary>
        /// Thin wrapper that awaits RestService.RequestBranchCreditorBalance and returns its
        /// response unchanged.
        /// </summary>
        public static async Task<GetBranchCreditorBalanceResponse> CreditorBalanceReport(GetBranchCreditorBalanceRequest request)
        {
            return await RestService.RequestBranchCreditorBalance(request);
        }
    }
}
