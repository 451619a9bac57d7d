// Stand-in for the host program's data library (MelvinixDataLib): its data context, the entities
// this module reads and writes, and the ledger posting calls. Rows live in memory, shared by every
// context in the process, loaded from the JSON file that DataFile names (the host sets it from its
// HostDataFile setting) and written back on every SubmitChanges and posting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;

namespace MelvinixDataLib
{
    public class HostData
    {
        public List<LBConfig> LBConfigs = new List<LBConfig>();
        public List<Customer> Customers = new List<Customer>();
        public List<LayByAgreement> LayByAgreements = new List<LayByAgreement>();
        public List<LBItem> LBItems = new List<LBItem>();
        public List<LBPayment> LBPayments = new List<LBPayment>();
        public List<Payment> Payments = new List<Payment>();
        public List<Journal> Journals = new List<Journal>();
        public List<SupplierJournal> SupplierJournals = new List<SupplierJournal>();
        public List<AccountsPayable> AccountsPayables = new List<AccountsPayable>();
        public List<CashDisb> CashDisbs = new List<CashDisb>();
        public List<CashDisbPay> CashDisbPays = new List<CashDisbPay>();
        public List<PoolNumber> PoolNumbers = new List<PoolNumber>();

        static HostData current;
        static string dataFile;
        internal static readonly object Sync = new object();

        /// <summary>The JSON file the rows are loaded from and saved to; setting it reloads them.</summary>
        public static string DataFile
        {
            get { return dataFile; }
            set { lock (Sync) { dataFile = value; current = null; } }
        }

        public static HostData Current
        {
            get
            {
                lock (Sync)
                {
                    if (current == null)
                    {
                        current = File.Exists(dataFile ?? "") ? JsonConvert.DeserializeObject<HostData>(File.ReadAllText(dataFile)) : new HostData();
                    }
                    return current;
                }
            }
        }

        public static void Save()
        {
            lock (Sync)
            {
                if (!string.IsNullOrEmpty(dataFile))
                {
                    File.WriteAllText(dataFile, JsonConvert.SerializeObject(Current, Formatting.Indented));
                }
            }
        }

        /// <summary>Adds a row, numbering its Id or ID column when it has one and it is 0.</summary>
        public static void Add<T>(List<T> rows, T row)
        {
            lock (Sync)
            {
                var id = typeof(T).GetProperty("Id") ?? typeof(T).GetProperty("ID");
                if (id != null && (int)id.GetValue(row) == 0)
                {
                    id.SetValue(row, rows.Count == 0 ? 1 : rows.Max(r => (int)id.GetValue(r)) + 1);
                }
                rows.Add(row);
            }
        }
    }

    /// <summary>A table over the shared rows: queryable, with inserts queued until SubmitChanges.</summary>
    public class Table<T> : IQueryable<T>
    {
        /// <summary>
        /// Each table reads the one in-memory list that every context shares. An entity fetched
        /// here is therefore the same object that all other contexts see. A change to its
        /// properties shows everywhere at once and is written out by whichever save comes next. A
        /// LINQ to SQL DataContext instead gives each context its own tracked instances and writes
        /// their changes only on that context's SubmitChanges.
        /// </summary>
        readonly Func<List<T>> rows;
        internal readonly List<T> Pending = new List<T>();

        public Table(Func<List<T>> rows) { this.rows = rows; }

        public void InsertOnSubmit(T row) { Pending.Add(row); }
        public void InsertAllOnSubmit(IEnumerable<T> items) { Pending.AddRange(items); }

        internal void Flush()
        {
            foreach (var row in Pending) { HostData.Add(rows(), row); }
            Pending.Clear();
        }

        /// <summary>
        /// Every query runs over a copy of the row list taken at the moment of the call. Rows
        /// queued with InsertOnSubmit stay unseen until SubmitChanges, as in LINQ to SQL. Unlike
        /// LINQ to SQL, the query runs in memory as LINQ to Objects rather than being translated to
        /// SQL. So expressions that LINQ to SQL would reject as untranslatable work here.
        /// </summary>
        IQueryable<T> Query { get { lock (HostData.Sync) { return rows().ToList().AsQueryable(); } } }
        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return Query.Expression; } }
        public IQueryProvider Provider { get { return Query.Provider; } }
        public IEnumerator<T> GetEnumerator() { return Query.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class MelvinixDataContext : IDisposable
    {
        static HostData D { get { return HostData.Current; } }

        public Table<LBConfig> LBConfigs { get; } = new Table<LBConfig>(() => D.LBConfigs);
        public Table<LayByAgreement> LayByAgreements { get; } = new Table<LayByAgreement>(() => D.LayByAgreements);
        public Table<LBPayment> LBPayments { get; } = new Table<LBPayment>(() => D.LBPayments);
        public Table<Payment> Payments { get; } = new Table<Payment>(() => D.Payments);
        public Table<Journal> Journals { get; } = new Table<Journal>(() => D.Journals);
        public Table<SupplierJournal> SupplierJournals { get; } = new Table<SupplierJournal>(() => D.SupplierJournals);
        public Table<AccountsPayable> AccountsPayables { get; } = new Table<AccountsPayable>(() => D.AccountsPayables);
        public Table<CashDisb> CashDisbs { get; } = new Table<CashDisb>(() => D.CashDisbs);
        public Table<CashDisbPay> CashDisbPays { get; } = new Table<CashDisbPay>(() => D.CashDisbPays);

        /// <summary>The view of the lay-bys that are not cancelled.</summary>
        public IQueryable<LayByNotCancelledMB> LayByNotCancelledMBs
        {
            get
            {
                return LayByAgreements.Where(a => a.TransCancelled != true).Select(a => new LayByNotCancelledMB
                {
                    AgreementNumber = a.AgreementNumber, CreateDate = a.CreateDate, InvoiceNumber = a.InvoiceNumber,
                    CustomerNumber = a.CustomerNumber, InvoiceDate = a.InvoiceDate, InvoiceAmount = a.InvoiceAmount,
                    Title = a.Title, FullName = a.FullName, IdNumber = a.IdNumber, Cellphone = a.Cellphone, Email = a.Email
                }).ToList().AsQueryable();
            }
        }

        /// <summary>
        /// In this stub, SubmitChanges writes only the queued inserts, table by table, and then
        /// saves the whole file. It has no change tracking, no DeleteOnSubmit and no transaction.
        /// LINQ to SQL's SubmitChanges sends inserts, updates and deletes together in one
        /// transaction.
        /// </summary>
        public void SubmitChanges()
        {
            LBConfigs.Flush(); LayByAgreements.Flush(); LBPayments.Flush(); Payments.Flush(); Journals.Flush();
            SupplierJournals.Flush(); AccountsPayables.Flush(); CashDisbs.Flush(); CashDisbPays.Flush();
            HostData.Save();
        }

        /// <summary>
        /// Dispose does nothing in this stub, so the context keeps working after it. A LINQ to SQL
        /// DataContext releases its connection on Dispose and throws ObjectDisposedException if
        /// used afterwards.
        /// </summary>
        public void Dispose() { }
    }

    public class LBConfig
    {
        public int ID { get; set; }
        public string APIKey { get; set; }
        public double MinDep { get; set; }
        public string LBSupplierAccount { get; set; }
        public string LBCustomerAccount { get; set; }
    }

    public class Customer
    {
        public string CustomerNumber { get; set; }
        public string Name { get; set; }
        public string Cellphone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public double Balance { get; set; }
    }

    public class LayByAgreement
    {
        public int ID { get; set; }
        public int LayById { get; set; }
        public DateTime CreateDate { get; set; }
        public string AgreementNumber { get; set; }
        public int LayByStatusId { get; set; }
        public string InvoiceNumber { get; set; }
        public string CustomerNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal InvoiceAmount { get; set; }
        public decimal Deposit { get; set; }
        public int Terms { get; set; }
        public decimal AmountRepayable { get; set; }
        public decimal InstalmentAmount { get; set; }
        public string InstalmentMethod { get; set; }
        public DateTime? FirstInstallmentDate { get; set; }
        public DateTime? FinalInstallmentDate { get; set; }
        public decimal DealerAmountPayable { get; set; }
        public decimal DealerAmountPaid { get; set; }
        public DateTime? DealerPaymentDate { get; set; }
        public string DealerPaymentRef { get; set; }
        public bool? TransSettled { get; set; }
        public DateTime? TransSettleDate { get; set; }
        public bool? TransCancelled { get; set; }
        public DateTime? TransCancelDate { get; set; }
        public bool? TransItemReleased { get; set; }
        public DateTime? TransItemReleaseDate { get; set; }
        public decimal SettlementAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal BonusAmount { get; set; }
        public bool BonusCreditToClient { get; set; }
        public string Title { get; set; }
        public string FullName { get; set; }
        public string Address { get; set; }
        public string IdNumber { get; set; }
        public string Cellphone { get; set; }
        public string Email { get; set; }
        public byte[] RepSignature { get; set; }
        public byte[] ClientSignature { get; set; }
        public string Gender { get; set; }
        public string Bank { get; set; }
        public string AccountHolderName { get; set; }
        public string AccountNumber { get; set; }
        public string Town { get; set; }
        public bool InsuranceRequired { get; set; }
        public bool IsInPF { get; set; }
        public string DOStatus { get; set; }
        public int DaysSinceLastPayment { get; set; }

        [JsonIgnore]
        public List<LBItem> LBItems { get { return HostData.Current.LBItems.Where(x => x.LayById == LayById).ToList(); } }
        [JsonIgnore]
        public List<LBPayment> LBPayments { get { return HostData.Current.LBPayments.Where(x => x.LayByID == LayById).ToList(); } }
    }

    public class LBItem
    {
        public int ID { get; set; }
        public int LayById { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string SerialNumber { get; set; }
        public decimal LBAmount { get; set; }
        [JsonIgnore]
        public LayByAgreement LayByAgreement { get { return HostData.Current.LayByAgreements.FirstOrDefault(x => x.LayById == LayById); } }
    }

    public class LBPayment
    {
        public int Id { get; set; }
        public string Client { get; set; }
        public DateTime JournalDate { get; set; }
        public string ReceiptNumber { get; set; }
        public string JournalType { get; set; }
        public double Amount { get; set; }
        public int LayByID { get; set; }
        public string ByUser { get; set; }
        [JsonIgnore]
        public LayByAgreement LayByAgreement { get { return HostData.Current.LayByAgreements.FirstOrDefault(x => x.LayById == LayByID); } }
    }

    public class LayByNotCancelledMB
    {
        public string AgreementNumber { get; set; }
        public DateTime CreateDate { get; set; }
        public string InvoiceNumber { get; set; }
        public string CustomerNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal InvoiceAmount { get; set; }
        public string Title { get; set; }
        public string FullName { get; set; }
        public string IdNumber { get; set; }
        public string Cellphone { get; set; }
        public string Email { get; set; }
        public string PINQuestion { get; set; }
    }

    /// <summary>A till payment (receipt).</summary>
    public class Payment
    {
        public int Id { get; set; }
        public string Invoice_Number { get; set; }
        public DateTime PaymentDate { get; set; }
        public string Client { get; set; }
        public string ClientName { get; set; }
        public string User { get; set; }
        public double Amount { get; set; }
        public double Cash { get; set; }
        public double Card { get; set; }
        public double Account { get; set; }
        public string Receipt_Number { get; set; }
        public string PaymentType { get; set; }
        public string TillNo { get; set; }
        public string CashDrawer { get; set; }
        public string Reference { get; set; }
        public string Reference2 { get; set; }
    }

    /// <summary>A customer ledger journal.</summary>
    public class Journal
    {
        public int Id { get; set; }
        public string Client { get; set; }
        public DateTime? JournalDate { get; set; }
        public string JournalDesc { get; set; }
        public string Reference { get; set; }
        public double? Amount { get; set; }
        public string RefInv { get; set; }
        public string Reason { get; set; }
        public string User { get; set; }
        public bool Posted { get; set; }
    }

    public class SupplierJournal
    {
        public int Id { get; set; }
        public string Supplier { get; set; }
        public string JournalDesc { get; set; }
        public string Reference { get; set; }
        public double Amount { get; set; }
        public string RefInv { get; set; }
        public DateTime? JournalDate { get; set; }
        public DateTime? InvDate { get; set; }
        public bool Posted { get; set; }
        public string Reason { get; set; }
        public string Account { get; set; }
        public string User { get; set; }
    }

    public class AccountsPayable
    {
        public int Id { get; set; }
        public string SupplierNumber { get; set; }
        public string PONumber { get; set; }
        public DateTime? PODate { get; set; }
        public string GRVNumber { get; set; }
        public DateTime? GRVDate { get; set; }
        public string SupInvNo { get; set; }
        public DateTime SupInvDate { get; set; }
        public decimal SupInvExl { get; set; }
        public decimal SupInvVAT { get; set; }
        public decimal SupInvTotal { get; set; }
        public DateTime? InvDueDate { get; set; }
        public DateTime? DiscountDueDate { get; set; }
        public DateTime? DatePaid { get; set; }
        public string PaymentRef { get; set; }
        public bool Cheque { get; set; }
        public bool EFT { get; set; }
        public bool Cash { get; set; }
        public decimal AmountPaid { get; set; }
        public decimal Balance { get; set; }
        public bool PaidInFull { get; set; }
        public decimal OtherDebit { get; set; }
        public decimal OtherCredit { get; set; }
        public bool IsInternational { get; set; }
        public decimal IntTotal { get; set; }
        public decimal ExchRate { get; set; }
        public decimal IntAmountPaid { get; set; }
        public decimal IntBalance { get; set; }
        public bool IsImportCost { get; set; }
    }

    public class CashDisb
    {
        public int Id { get; set; }
        public decimal DisbAmount { get; set; }
        public DateTime DisbDate { get; set; }
        public string DisbursementNo { get; set; }
        public string PaymentNumber { get; set; }
        public string SupplierNumber { get; set; }
    }

    public class CashDisbPay
    {
        public int Id { get; set; }
        public string DisbursementNo { get; set; }
        public decimal RemitAmount { get; set; }
        public string SupInvNo { get; set; }
    }

    public class PoolNumber
    {
        public int Id { get; set; }
        public string NumberType { get; set; }
        public string Number { get; set; }
        public bool Used { get; set; }
    }

    public static class Customers
    {
        public static string GetCustName(string customerNumber)
        {
            var c = HostData.Current.Customers.FirstOrDefault(x => x.CustomerNumber == customerNumber);
            return c == null ? "" : c.Name;
        }

        /// <summary>Recomputes the customer's balance from the journals.</summary>
        public static void RefreshCustomerAgeing(string customerNumber)
        {
            var c = HostData.Current.Customers.FirstOrDefault(x => x.CustomerNumber == customerNumber);
            if (c != null)
            {
                c.Balance = HostData.Current.Journals.Where(x => x.Client == customerNumber).Sum(x => x.Amount ?? 0);
                HostData.Save();
            }
        }
    }

    /// <summary>The host keeps supplier ageing in its own tables; the stand-in has none to rebuild.</summary>
    public static class SupplierLINQ
    {
        public static void ResetSupplierAgeing(string supplierNumber) { }
        public static void RefreshSupplierAgeing(string supplierNumber) { }
    }

    /// <summary>Hands out document numbers "number,poolId"; a number is marked used once posted.</summary>
    public static class NumberPool
    {
        public enum PrefixField { Payment, CustomerAccPayment }
        public enum NumberField { Payment, CustomerAccPayment }
        public enum NumberType { SupplierDisbursement, CustAccPaymentNumber }

        public static void CheckPool(PrefixField prefix, NumberField field, NumberType type) { }

        public static string GetNextItemNumber(NumberType type)
        {
            var rows = HostData.Current.PoolNumbers;
            string prefix = type == NumberType.SupplierDisbursement ? "CD" : "AP";
            var row = new PoolNumber { NumberType = type.ToString() };
            lock (HostData.Sync)
            {
                row.Number = prefix + (rows.Count(x => x.NumberType == row.NumberType) + 1).ToString("00000");
                HostData.Add(rows, row);
            }
            HostData.Save();
            return row.Number + "," + row.Id;
        }

        public static void SetAsUsedPoolNumber(int poolId, NumberType type)
        {
            HostData.Current.PoolNumbers.First(x => x.Id == poolId).Used = true;
            HostData.Save();
        }
    }

    /// <summary>The host's ledger postings: each adds the row and saves.</summary>
    public static class FinancialDLLinq
    {
        static void Post<T>(Func<HostData, List<T>> table, T row)
        {
            HostData.Add(table(HostData.Current), row);
            HostData.Save();
        }

        public static void InsertCustPayment(string invoiceNumber, DateTime paymentDate, string client, string clientName, string reference, string reference2,
            string user, double amount, double cash, double account, double card, double voucher, float cheque, double change, string receiptNumber,
            double discount, string paymentType, double rounding, string tillNo, string cashDrawer, string reconRef, double tip, string bonusRef, string terminal)
        {
            Post(d => d.Payments, new Payment
            {
                Invoice_Number = invoiceNumber, PaymentDate = paymentDate, Client = client, ClientName = clientName, User = user, Amount = amount,
                Cash = cash, Account = account, Card = card, Receipt_Number = receiptNumber, PaymentType = paymentType, TillNo = tillNo,
                CashDrawer = cashDrawer, Reference = reconRef, Reference2 = bonusRef
            });
        }

        public static void InsertSupplierJournal(string supplier, string journalDesc, string reference, double amount, string refInv, DateTime date,
            bool posted, string reason, string account, double vat, string user, bool reversed = false)
        {
            Post(d => d.SupplierJournals, new SupplierJournal
            {
                Supplier = supplier, JournalDesc = journalDesc, Reference = reference, Amount = amount, RefInv = refInv, JournalDate = date,
                InvDate = date, Posted = posted, Reason = reason, Account = account, User = user
            });
        }

        public static void InsertAccPayable(string supplierNumber, string poNumber, DateTime poDate, string grvNumber, DateTime grvDate, string supInvNo,
            DateTime supInvDate, double supInvExl, double supInvVAT, double supInvTotal, DateTime invDueDate, DateTime discountDueDate, DateTime datePaid,
            string paymentRef, bool cheque, bool eft, bool cash, double amountPaid, double balance, bool paidInFull, double otherDebit, decimal otherCredit,
            bool isInternational, double intTotal, double exchRate, double intAmountPaid, double intBalance, bool isImportCost)
        {
            Post(d => d.AccountsPayables, new AccountsPayable
            {
                SupplierNumber = supplierNumber, PONumber = poNumber, PODate = poDate, GRVNumber = grvNumber, GRVDate = grvDate, SupInvNo = supInvNo,
                SupInvDate = supInvDate, SupInvExl = (decimal)supInvExl, SupInvVAT = (decimal)supInvVAT, SupInvTotal = (decimal)supInvTotal,
                InvDueDate = invDueDate, DiscountDueDate = discountDueDate, DatePaid = datePaid, PaymentRef = paymentRef, Cheque = cheque, EFT = eft,
                Cash = cash, AmountPaid = (decimal)amountPaid, Balance = (decimal)balance, PaidInFull = paidInFull, OtherDebit = (decimal)otherDebit,
                OtherCredit = otherCredit, IsInternational = isInternational, IntTotal = (decimal)intTotal, ExchRate = (decimal)exchRate,
                IntAmountPaid = (decimal)intAmountPaid, IntBalance = (decimal)intBalance, IsImportCost = isImportCost
            });
        }

        /// <summary>A customer journal: the fourth argument is the document number, the sixth the invoice it refers to.</summary>
        public static void InsertCustJournal(string client, DateTime date, string journalDesc, string reference, double amount, string refInv,
            string reason, double vat, string user)
        {
            Post(d => d.Journals, new Journal
            {
                Client = client, JournalDate = date, JournalDesc = journalDesc, Reference = reference, Amount = amount, RefInv = refInv,
                Reason = reason, User = user
            });
        }

        /// <summary>A posted customer journal: the fourth argument is the invoice it refers to, the sixth the document reference.</summary>
        public static void InsertCustJournalPosted(string client, DateTime date, string journalDesc, string refInv, double amount, string reference,
            string reason, double vat, string user, bool reversed = false)
        {
            Post(d => d.Journals, new Journal
            {
                Client = client, JournalDate = date, JournalDesc = journalDesc, RefInv = refInv, Amount = amount, Reference = reference,
                Reason = reason, User = user, Posted = true
            });
        }

        public static void InsertLayByPayment(string client, DateTime date, string receiptNumber, double amount, int layById, string user, string journalType)
        {
            Post(d => d.LBPayments, new LBPayment
            {
                Client = client, JournalDate = date, ReceiptNumber = receiptNumber, Amount = amount, LayByID = layById, ByUser = user,
                JournalType = journalType
            });
        }
    }
}
