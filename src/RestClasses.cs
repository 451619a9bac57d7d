/*
 * Defines the data contracts exchanged with the LayBy, dealer, report and task REST services, all
 * nested in RestClasses. Most requests derive from BaseRequest and so carry ApiKey and ByUser; the
 * sales-person, lead-handover and task-status requests declare ApiKey and UserName themselves
 * instead. Every response derives from BaseResponse, so a caller reads CallStatusFlag, Message and
 * ErrorId alongside the payload property. Payloads are plain property bags with no validation;
 * only LayByDetail, LayByAgreement and DealerListResponse create their lists up front, and the
 * enums at the end give the numeric codes used by several fields.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelroRo
{
    /// <summary>
    /// Serves only as a container: the constructor does nothing, and the nested types are reached
    /// as RestClasses.X, so no instance is needed to use them.
    /// </summary>
    public class RestClasses
    {
        public RestClasses()
        {

        }

        //base request to all api calls
        public abstract class BaseRequest
        {
            /// <summary>
            /// Every derived request inherits these two values, and nothing here checks them for
            /// null or empty.
            /// </summary>
            public string ApiKey { get; set; }
            public string ByUser { get; set; }
        }

        //base response class
        public abstract class BaseResponse
        {
            /// <summary>
            /// CallStatusFlag declares no explicit values, so its default is Success (0); a
            /// response that is created but never filled in reports Success, with a null Message
            /// and ErrorId 0.
            /// </summary>
            public CallStatusFlag CallStatusFlag { get; set; }
            public string Message { get; set; }
            public int ErrorId { get; set; }
        }

        //lay by 
        public class CalucateLayByRepaymentRequest : BaseRequest
        {
            /// <summary>
            /// Wraps the three calculation inputs (term count, invoice amount, deposit); the paired
            /// response carries a LayByDetail with the computed figures.
            /// </summary>
            public LayByCalcRequest LBRequest { get; set; }
        }

        public class CalucateLayByRepaymentResponse : BaseResponse
        {
            public LayByDetail LBDetail { get; set; }
        }

        /// <summary>
        /// The Ex request and response add no members: they hold the same data as their bases but
        /// are distinct types, so they can be sent separately and still be handled as the base
        /// types.
        /// </summary>
        public class CalucateLayByRepaymentExRequest : CalucateLayByRepaymentRequest
        {
        }

        public class CalucateLayByRepaymentExResponse : CalucateLayByRepaymentResponse
        {
        }

        public class CreateLayByAgreementRequest : BaseRequest
        {
            /// <summary>
            /// Here LBRequest is a LayByCreateRequest, not the LayByCalcRequest of the calculation
            /// request; the same property name recurs across request types with a different type
            /// each time, as in the dealer payment requests below.
            /// </summary>
            public LayByCreateRequest LBRequest { get; set; }
        }

        public class CreateLayByAgreementResponse : BaseResponse
        {
            /// <summary>
            /// The agreement it holds includes LayById, the int key that the settlement, release,
            /// cancel, statement and payment-analysis requests take.
            /// </summary>
            public LayByAgreement LBAgreement { get; set; }
        }

        public class DealerPaymentRequest : BaseRequest
        {
            public DealerPayment LBRequest { get; set; }
        }

        /// <summary>
        /// Adds nothing to BaseResponse, so the outcome is only the status flag, message and error
        /// id; the other empty responses below work the same way.
        /// </summary>
        public class DealerPaymentResponse : BaseResponse
        {

        }

        /// <summary>
        /// One payment keyed by DealerID, RecordID and LayByID; PaymentType is free text with no
        /// fixed set of values in this type.
        /// </summary>
        public class DealerPayment
        {
            public int DealerID { get; set; }
            public int RecordID { get; set; }
            public int LayByID { get; set; }
            public DateTime PaymentDate { get; set; }
            public double PaymentAmount { get; set; }
            public string PaymentType { get; set; }
        }

        /// <summary>
        /// Carries only the three ids of DealerPayment, without date, amount or type; PaymentIsInDB
        /// in the response is the answer for that id triple.
        /// </summary>
        public class DealerPaymentInDBRequest : BaseRequest
        {
            public DealerPaymentInDB LBRequest { get; set; }
        }

        public class DealerPaymentInDBResponse : BaseResponse
        {
            public bool PaymentIsInDB { get; set; }
        }

        public class DealerPaymentInDB
        {
            public int DealerID { get; set; }
            public int RecordID { get; set; }
            public int LayByID { get; set; }
        }

        public class GetLayBySettlementRequest : BaseRequest
        {
            public int LayById { get; set; }
        }

        public class GetLayBySettlementResponse : BaseResponse
        {
            /// <summary>
            /// This property and the other lower-case payload properties keep that casing in their
            /// names; code that matches property names exactly must use the same spelling.
            /// </summary>
            public LayBySettlement layBySettlement { get; set; }
        }

        /// <summary>
        /// Settlement figures for one LayById; each field is a separate double, and nothing here
        /// derives TotalRepay from CapitalOutstanding, Discount or Moolah.
        /// </summary>
        public class LayBySettlement
        {
            public int SettmentTerm { get; set; }
            public double CapitalOutstanding { get; set; }
            public double Discount { get; set; }
            public double Moolah { get; set; }
            public double TotalRepay { get; set; }
        }

        public class LayBySettlementPaymentRequest : BaseRequest
        {
            public LayBySettlementPayment LBSettlementPayment { get; set; }
        }

        public class LayBySettlementPaymentResponse : BaseResponse
        {

        }

        /// <summary>
        /// BonusCreditToClient is a flag separate from BonusAmount, so the size of a bonus and
        /// where it goes travel as two fields.
        /// </summary>
        public class LayBySettlementPayment
        {
            public int LayById { get; set; }
            public int RecordID { get; set; }
            public DateTime PaymentDate { get; set; }
            public double SettlementAmount { get; set; }
            public double DiscountAmount { get; set; }
            public double BonusAmount { get; set; }
            public bool BonusCreditToClient { get; set; }
        }

        public class GetLayByReleaseRequest : BaseRequest
        {
            public int LayById { get; set; }
        }

        public class GetLayByReleaseResponse : BaseResponse
        {
            /// <summary>
            /// The property is null until assigned, so a caller must null-check it before reading
            /// AllowRelease or AmountOutstanding.
            /// </summary>
            public LayByRelease layByRelease { get;  set; }

        }

        public class LayByRelease
        {
            public bool AllowRelease { get; set; }
            public double AmountOutstanding { get; set; }
        }

        public class GetLayByCancelRequest : BaseRequest
        {
            public int LayById { get; set; }
            /// <summary>
            /// Reason is free text sent with the LayById; the response's LayByCancel reports
            /// whether cancelling is allowed, together with the received, refund and fee amounts.
            /// </summary>
            public string Reason { get; set; }
        }

        public class GetLayByCancelResponse : BaseResponse
        {
            public LayByCancel layByCancel { get;set; }
        }

        public class LayByCancel
        {
           public bool AllowCancel { get; set; }
            public double TotalPaymentsReceived { get; set; }
            public double TotalPaymentsRefund { get; set; }
            public double CancellationFee { get; set; }
        }

        public class UpdateLayByCancelledRequest : BaseRequest
        {
            /// <summary>
            /// Unlike GetLayByCancelRequest, this takes only the LayById, with no reason field.
            /// </summary>
            public int LayById { get; set; }
        }

        public class UpdateLayByCancelledResponse : BaseResponse
        {

        }

        public class GetLayByStatementRequest : BaseRequest
        {
            public int LayById { get; set; }
        }

        public class GetLayByStatementResponse : BaseResponse
        {
            /// <summary>
            /// Raw bytes whose format this type does not fix; the property stays null until filled.
            /// </summary>
            public byte[] statement { get; set; }
        }

        /// <summary>
        /// One row of a repayment schedule held in an AList; Month is an int counter, DebitODate
        /// its date, and Status free text.
        /// </summary>
        public class AmmortRecord
        {
            public DateTime DebitODate { get; set; }
            public int Month { get; set; }
            public double OutstandingCaptial { get; set; }
            public double Discount { get; set; }
            public double AddDiscount { get; set; }
            public double Payment { get; set; }
            public double OutstandingBalance { get; set; }
            public string Status { get; set; }
        }

        /// <summary>
        /// The smallest calculation input; LayByDetail repeats these three fields and adds the
        /// computed ones.
        /// </summary>
        public class LayByCalcRequest
        {
            public int Terms { get; set; }
            public double InvoiceAmount { get; set; }
            public double Deposit { get; set; }
        }

        public class LayByDetail
        {
            public int Terms { get; set; }
            public double InvoiceAmount { get; set; }
            public double Deposit { get; set; }
            public double VarMUPerc { get; set; }
            public double XFee { get; set; }
            public double PFInvoice { get; set; }
            public double VarMU { get; set; }
            public double TotalCost { get; set; }
            public double DiscountOnMUPerc { get; set; }
            public double OptAddDiscountAllocated { get; set; }
            public double WMMoolaPayment { get; set; }
            public double TotalRepayable { get; set; }
            public double MonthlyInstalment { get; set; }
            public List<AmmortRecord> AList { get; set; }

            /// <summary>
            /// Starts AList as an empty list, so schedule rows can be enumerated or added without a
            /// null check; the public setter can still replace it with null.
            /// </summary>
            public LayByDetail()
            {
                AList = new List<AmmortRecord>();
            }
        }

        /// <summary>
        /// Combines the calculation inputs with invoice, customer, dates, signatures and related
        /// records. The two signatures are byte arrays while clsLBGeneral.GetSignatures returns
        /// System.Drawing.Image, so images have to be encoded to bytes before they are put here.
        /// AssetDetail is not initialised and stays null until a list is assigned.
        /// </summary>
        public class LayByCreateRequest
        {
            public int Terms { get; set; }
            public double InvoiceAmount { get; set; }
            public DateTime InvoiceDate { get; set; }
            public double Deposit { get; set; }
            public string InvoiceNumber { get; set; }
            public string CustomerNumber { get; set; }
            public DateTime FirstInstalment { get; set; }
            public bool InsuranceRequired { get; set; }
            public byte[] CustomerSignature { get; set; }
            public byte[] RepSignature { get; set; }
            public Person Person { get; set; }
            public Address PhysicalAddress { get; set; }
            public List<AssetDetail> AssetDetail { get; set; }
            public BankAccount BankAccount { get; set; }

        }

        /// <summary>
        /// Shares most fields with LayByDetail but drops VarMUPerc, XFee, PFInvoice and VarMU, and
        /// adds LBAgreementNumber and LayById; the two share no base type, so copying between them
        /// goes field by field.
        /// </summary>
        public class LayByAgreement
        {
            public int Terms { get; set; }
            public double InvoiceAmount { get; set; }
            public double Deposit { get; set; }
            public double TotalCost { get; set; }
            public double DiscountOnMUPerc { get; set; }
            public double OptAddDiscountAllocated { get; set; }
            public double WMMoolaPayment { get; set; }
            public double TotalRepayable { get; set; }
            public double MonthlyInstalment { get; set; }
            public List<AmmortRecord> AList { get; set; }

            /// <summary>
            /// As in LayByDetail, AList starts empty rather than null.
            /// </summary>
            public LayByAgreement()
            {
                AList = new List<AmmortRecord>();
            }

            public string LBAgreementNumber { get; set; }
            public int LayById { get; set; }
        }

        /// <summary>
        /// Registration and update requests carry the same four parts; the registration response
        /// adds ApiKey, LicenseKey and ExpiryDate, while the update response returns only the
        /// dealer status.
        /// </summary>
        public class DealerRegistrationRequest : BaseRequest
        {
            public DealerInfoClass DealerInfoC { get; set; }
            public Person Person { get; set; }
            public Address PhysicalAddress { get; set; }
            public LicenseTerm LicenseTerm { get; set; }
        }

        public class DealerRegistrationResponse : BaseResponse
        {
            /// <summary>
            /// This ApiKey belongs to the response and is a separate property from
            /// BaseRequest.ApiKey; any reuse of it in later requests is up to the caller.
            /// </summary>
            public string ApiKey { get; set; }
            public string LicenseKey { get; set; }
            public DateTime ExpiryDate { get; set; }
            public DealerStatus CurrentDealerStatus { get; set; }
        }

        public class DealerUpdateRequest : BaseRequest
        {
            public DealerInfoClass DealerInfoC { get; set; }
            public Person Person { get; set; }
            public Address PhysicalAddress { get; set; }
            public LicenseTerm LicenseTerm { get; set; }
        }


        public class DealerUpdateResponse : BaseResponse
        {
            public DealerStatus CurrentDealerStatus { get; set; }
        }

        /// <summary>
        /// Has no customer number or LayById field, so Person.IdNumber is the only identifying
        /// value it carries.
        /// </summary>
        public class ClientUpdateRequest : BaseRequest
        {
            public Person Person { get; set; }
            public Address PhysicalAddress { get; set; }
            public BankAccount BankAccount { get; set; }
        }

        public class ClientUpdateResponse : BaseResponse
        {
            
        }

        public class DealerInfoClass
        {
            public string RegisteredName { get; set; }
            public string TradingName { get; set; }
            public string CompanyRegistration { get; set; }
            public string VATNumber { get; set; }
            public string FADealerCode { get; set; }
            public string TelNumber { get; set; }
            public float AnnualGrossIncome { get; set; }
            /// <summary>
            /// A plain bool; nothing in this type requires it to be true.
            /// </summary>
            public bool ReadTCs { get; set; }
            public string Designation { get; set; }
            public string SoftwarePackage { get; set; }



        }

        public class DealerListRequest : BaseRequest
        {

        }

        public class DealerListResponse : BaseResponse
        {
            /// <summary>
            /// Creates an empty DealerList so that a result with no dealers enumerates as zero
            /// items instead of failing on null; the property and its element type share the name
            /// DealerList.
            /// </summary>
            public DealerListResponse()
            {
                DealerList = new List<DealerList>();
            }
            public List<DealerList> DealerList { get; set; }
        }

        public class DealerList
        {
            public int DealerID { get; set; }
            public string TradingName { get; set; }
            public string FADealerCode { get; set; }
            public string TelNumber { get; set; }
            /// <summary>
            /// An int, not the DealerStatus enum; cast it to read the name, for example
            /// (DealerStatus)3 gives Approved, and values outside 0 to 8 have no named member.
            /// </summary>
            public int DealerStatus { get; set; }
        }

        public class DealerStatusUpdateRequest : BaseRequest
        {
            public int DealerID { get; set; }
            /// <summary>
            /// StatusId is a plain int, so it is not limited to DealerStatus members; the response
            /// reports the resulting status as the enum.
            /// </summary>
            public int StatusId { get; set; }
        }

        public class DealerStatusUpdateResponse : BaseResponse
        {
            public DealerStatus CurrentDealerStatus { get; set; }
        }

        public class Address
        {
            public string Addressline1 { get; set; }
            public string Addressline2 { get; set; }
            public string PostalCode { get; set; }
            public string Suburb { get; set; }
            public string Town { get; set; }
        }

        public class Person
        {
            /// <summary>
            /// Person has FullName and LastName, while AllTermsQuote uses FirstName, so moving
            /// values between them is done by hand.
            /// </summary>
            public string Cellphone { get; set; }
            public string Email { get; set; }
            public string FullName { get; set; }
            public string IdNumber { get; set; }
            public string LastName { get; set; }
            public string Title { get; set; }
            public string Gender { get; set; }
        }

        public class BankAccount
        {
            public string AccountHolderName { get; set; }
            public string AccountNumber { get; set; }
            public string BranchCode { get; set; }
            /// <summary>
            /// The kind of account is split over two fields, this enum and IsBusinessAccount; when
            /// unset, AccountType and Bank hold 0, which neither enum names.
            /// </summary>
            public AccountType AccountType { get; set; }
            public Bank Bank { get; set; }
            public bool IsBusinessAccount { get; set; }
        }

        public class AssetDetail
        {
            public AssetType AssetType { get; set; }
            public string AssetItemCode { get; set; }
            public string AssetDescription { get; set; }
            public double LineQty { get; set; }
            public string AssetSerialNumber { get; set; }
            public bool IsSerialItem { get; set; }
            public float SellingPrice { get; set; }
            /// <summary>
            /// SellingTotal is stored rather than computed from LineQty and SellingPrice, so the
            /// sender must keep the three consistent.
            /// </summary>
            public float SellingTotal { get; set; }
        }

        /// <summary>
        /// Holds the customer and representative signatures as bytes, the same pair that
        /// LayByCreateRequest carries.
        /// </summary>
        public class LayByAgreementsignatures
        {
            public byte[] CustomerSignature { get; set; }
            public byte[] RepSignature { get; set; }
        }

        public class AllTermsQuote
        {
            public string Title { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string IdNumber { get; set; }
            public string Cellphone { get; set; }
            public string Email { get; set; }
            public double InvoiceAmount { get; set; }
            public double Deposit { get; set; }

            /// <summary>
            /// The numeric suffix groups the four fields of one quote option, for example a
            /// six-term option fills Terms6, TotalCost6, MoolaRepayable6 and MonthlyInstalment6;
            /// nothing enforces that Terms6 actually holds 6.
            /// </summary>
            public int Terms3 { get; set; }
            public double TotalCost3 { get; set; }
            public double MoolaRepayable3 { get; set; }
            public double MonthlyInstalment3 { get; set; }

            public int Terms6 { get; set; }
            public double TotalCost6 { get; set; }
            public double MoolaRepayable6 { get; set; }
            public double MonthlyInstalment6 { get; set; }

            public int Terms12 { get; set; }
            public double TotalCost12 { get; set; }
            public double MoolaRepayable12 { get; set; }
            public double MonthlyInstalment12 { get; set; }
        }

        public class GetDebtorsReportRequest : BaseRequest
        {
            public DateTime DateFrom { get; set; }
            public DateTime DateTo { get; set; }
            /// <summary>
            /// AllBranches, DealerID and ActiveOnly are independent fields, so this type does not
            /// decide how they combine with the date range.
            /// </summary>
            public bool AllBranches { get; set; }
            public int DealerID { get; set; }
            public bool ActiveOnly { get; set; }
        }

        public class GetDebtorsReportResponse : BaseResponse
        {
            /// <summary>
            /// Null until assigned, since there is no constructor to create the list.
            /// </summary>
            public List<DebtorReport> debtorReports { get; set; }
        }

        /// <summary>
        /// The Period and Total figures come in DO, BS and Branch triples; this type does not
        /// compute TotalPaid or Balance from them, and term counts here are doubles, unlike the int
        /// Terms elsewhere.
        /// </summary>
        public class DebtorReport
        {
            public string Branch { get; set; }
            public int LayById { get; set; }
            public string AgreementNumber { get; set; }
            public string CustomerNumber { get; set; }
            public DateTime TransactionDate { get; set; }
            public string ContractStatus { get; set; }
            public double DealerAmount { get; set; }
            public double Value { get; set; }
            public double Installment { get; set; }
            public double Terms { get; set; }
            public string PaymentMethod { get; set; }
            public DateTime FirstPaymentDate { get; set; }
            public bool BranchPaid { get; set; }
            public double PeriodDO { get; set; }
            public string DOStatus { get; set; }
            public double PeriodBS { get; set; }
            public double PeriodBranch { get; set; }
            public double TotalDO { get; set; }
            public double TotalBS { get; set; }
            public double TotalBranch { get; set; }
            public double TermsPaid { get; set; }
            public double TermsOuts { get; set; }
            public double TotalPaid { get; set; }
            public double Balance { get; set; }
            public bool ActionRequired { get; set; }
            public DateTime LastPaymentDate { get; set; }
            public int DaysSinceLastPayment { get; set; }
        }

        /// <summary>
        /// Sends nothing beyond ApiKey and ByUser, so those two values are the only inputs that
        /// select the balances returned.
        /// </summary>
        public class GetBranchPaymentBalanceRequest : BaseRequest
        {

        }

        public class GetBranchPaymentBalanceResponse : BaseResponse
        {
            public List<AgreementsBranchBalances> agreementsBranchBalances { get; set; }
        }

        /// <summary>
        /// One journal line with separate Debit and Credit. The bank, bonus and recon id/date pairs
        /// are non-nullable, so an unset id reads as 0 and an unset date as DateTime.MinValue.
        /// </summary>
        public class AgreementsBranchBalances
        {
            public int JournalId { get; set; }
            public string Branch { get; set; }
            public int LayById { get; set; }
            public string Reference { get; set; }
            public string ContractStatus { get; set; }
            public DateTime JournalDate { get; set; }
            public double Debit { get; set; }
            public double Credit { get; set; }
            public string JournalType { get; set; }
            public bool Paid { get; set; }
            public string PaymentRef { get; set; }
            public int BankID { get; set; }
            public string Bank { get; set; }
            public DateTime BankDate { get; set; }
            public int BonusID { get; set; }
            public DateTime BonusDate { get; set; }
            public int ReconID { get; set; }
            public DateTime ReconDate { get; set; }
        }

        public class GetBranchCreditorBalanceRequest : BaseRequest
        {

        }

        public class GetBranchCreditorBalanceResponse : BaseResponse
        {
            public List<BranchCreditorBalances> branchCreditorBalances { get; set; }
        }

        /// <summary>
        /// Follows the same id/date pattern; PaidToPF, Mapped, PaymentVoid and PaymentSplit are
        /// independent flags, and SplitID stays 0 when not set.
        /// </summary>
        public class BranchCreditorBalances
        {
            public int LBPaymentId { get; set; }
            public string Branch { get; set; }
            public int LayById { get; set; }
            public string ContractStatus { get; set; }
            public DateTime PaymentDate { get; set; }
            public double Amount { get; set; }
            public DateTime DatePaid { get; set; }
            public bool PaidToPF { get; set; }
            public bool Mapped { get; set; }
            public bool PaymentVoid { get; set; }
            public bool PaymentSplit { get; set; }
            public int SplitID { get; set; }
            public string PaymentRef { get; set; }
            public int BankID { get; set; }
            public string Bank { get; set; }
            public DateTime BankDate { get; set; }
            public int BonusID { get; set; }
            public DateTime BonusDate { get; set; }
            public int ReconID { get; set; }
            public DateTime ReconDate { get; set; }
            public double ReconBalance { get; set; }

        }

        public class GetPaymentAnalysisRequest : BaseRequest
        {
            /// <summary>
            /// Spelled LayByID here, unlike LayById in the other LayBy requests, so code that
            /// matches names must use this spelling.
            /// </summary>
            public int LayByID { get; set; }
        }

        public class GetPaymentAnalysisResponse : BaseResponse
        {
            /// <summary>
            /// One report object per request, not a list.
            /// </summary>
            public PaymentAnalysisReport paymentAnalysisReport { get; set; }
        }

        public class PaymentAnalysisReport
        {
            public DateTime TransactionDate { get; set; }
            public double PaymentAmount { get; set; }
            public bool IsPaid { get; set; }
            public DateTime PaymentDate { get; set; }
            public string PaymentMethod { get; set; }
            public string PaymentReference { get; set; }
            public bool IsContractPaid { get; set; }
            public bool IsDuplicate { get; set; }
            public bool IsCancelled { get; set; }
            public string BankDetail { get; set; }
            public string ReconDetail { get; set; }
        }

        /// <summary>
        /// Does not derive from BaseRequest: it carries UserName instead of ByUser and narrows the
        /// result with BranchCode and Department.
        /// </summary>
        public class GetBranchSalesPersonsRequest
        {
            public string ApiKey { get; set; }
            public string UserName { get; set; }
            public string BranchCode { get; set; }
            public string Department { get; set; }
        }

        public class GetBranchSalesPersonsResponse : BaseResponse
        {
            public List<BranchsalesPerson> branchSalesPersons { get; set; }
        }

        public class BranchsalesPerson
        {
            public string userName { get; set; }
            public string name { get; set; }
            public string emailAddress { get; set; }
            public string department { get; set; }
            public string cellNumber { get; set; }

            /// <summary>
            /// Each availability window is a pair of TimeSpan values, for example 08:00 to 17:00.
            /// Weekday hours have no Available flag while Saturday, Sunday and after-hours do, and
            /// nothing here checks that From comes before To.
            /// </summary>
            public TimeSpan WeekDayHoursFrom { get; set; }
            public TimeSpan WeekDayHoursTo { get; set; }

            public TimeSpan SaturdayFrom { get; set; }
            public TimeSpan SaturdayTo { get; set; }
            public bool SaturdayAvailable { get; set; }

            public TimeSpan SundayFrom { get; set; }
            public TimeSpan SundayTo { get; set; }
            public bool SundayAvailable { get; set; }

            public TimeSpan AfterHoursFrom { get; set; }
            public TimeSpan AfterHoursTo { get; set; }
            public bool AfterHoursAvailable { get; set; }

            /// <summary>
            /// An int count; this type gives it no range.
            /// </summary>
            public int SPTaskLoad { get; set; }
        }

        /// <summary>
        /// Customer and salesperson contact details travel as plain strings; the response's
        /// HandOverID is the key that GetTaskStatusRequest and UpdateTaskStatusRequest both take.
        /// </summary>
        public class LeadHandoverRequest
        {
            public string ApiKey { get; set; }
            public string UserName { get; set; }
            public string BranchCode { get; set; }
            public string LeadReference { get; set; }
            public string CustName { get; set; }
            public string CustPhone { get; set; }
            public string AssignedSalesperson { get; set; }
            public string SalespersonPhone { get; set; }
            public string Department { get; set; }
            public string Message { get; set; }
        }

        public class LeadHandoverRequestResponse : BaseResponse
        {
            public int HandOverID { get; set; }
        }

        public class GetTaskStatusRequest 
        {
            public string ApiKey { get; set; }
            public string UserName { get; set; }            
            public int HandOverID { get; set; }
        }

        public class GetTaskStatusResponse : BaseResponse
        {
            /// <summary>
            /// TaskStatus is free text, with TaskCompleted kept as a separate bool;
            /// UpdateTaskStatusRequest sets the same pair plus a StatusReason.
            /// </summary>
            public string TaskStatus { get; set; }
            public string TaskNotes { get; set; }
            public bool TaskCompleted { get; set; }
        }

        public class UpdateTaskStatusRequest
        {
            public string ApiKey { get; set; }
            public string UserName { get; set; }
            public int HandOverID { get; set; }
            public string Status { get; set; }
            public string StatusReason { get; set; }
            public bool TaskCompleted { get; set; }
        }

        public class UpdateTaskStatusResponse : BaseResponse
        {

        }


        /// <summary>
        /// Numbered from 1, so 0, the default of an unset field, is not a named member; AssetType
        /// and LicenseTerm below follow the same rule.
        /// </summary>
        public enum AccountType
        {
            Savings = 1,
            Current = 2,
        }

        public enum AssetType
        {
            Firearm = 1,
            Optics = 2,
            Other = 3
        }

        /// <summary>
        /// Starts at 2, so neither 0 nor 1 names a bank.
        /// </summary>
        public enum Bank
        {
            BankOfAthens = 2,
            BidvestBank = 3,
            InvestecBank = 4,
            PostBank = 5,
            StandardBank = 6,
            Nedbank = 7,
            FirstNationalBank = 8,
            CapitecBank = 9,
            AbsaBank = 10,
            AfricanBankLimited = 11,
            FinbondBank = 12,
            TymeBank = 13
        }


        /// <summary>
        /// Unlike the other enums, it names 0 as None, so an unset value still has a member.
        /// </summary>
        public enum BankAccountType
        {
            None = 0,
            Personal = 1,
            Business = 2
        }


        /// <summary>
        /// Values are implicit (Success 0, Failure 1, Accepted 2), so reordering the members
        /// changes the numbers sent and received.
        /// </summary>
        public enum CallStatusFlag
        {
            Success,
            Failure,
            Accepted
        }

        /// <summary>
        /// Explicit values 0 to 8, with NotRegistered as the default of an unset field.
        /// </summary>
        public enum DealerStatus
        {
            NotRegistered = 0,
            Registered = 1,
            AwaitingApproval = 2,
            Approved = 3,
            Declined = 4,
            Canceled = 5,
            Licensed = 6,
            LicenseExpireSoon = 7,
            LicenseExpired = 8
        }

        /// <summary>
        /// Implicit values 0 to 4 in declaration order; inserting or reordering members changes
        /// them.
        /// </summary>
        public enum DocumentType
        {
            IdDocument,
            ProofOfAddress,
            SignedContract,
            SignedQuote,
            Invoice
        }

        public enum LicenseTerm
        {
            Monthly = 1,
            Annual = 2,
            Trial = 3,
        }
    }

    
}
