/*
 * Matches a lay-by finance statement against the ledgers, then posts the settlements for the lines
 * that match. Statement XML is turned into line lists by DeserializeList. Each Verify method
 * returns fresh copies of its input lines, with Verified set from database lookups. The two
 * Process methods post only lines whose Verified flag is set, so the Verify results are what they
 * should be given. Each method opens its own data context and keeps no state between calls. The
 * postings they make are the same journal and payable entries the Verify methods look for, so a
 * line already processed fails verification on a later run.
 */
using MelvinixDataLib;
using melvinix;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace BelroRo
{
    public static class clsLayByRecon
    {
        /// <summary>
        /// One statement line in XML-serializable form; the public settable properties and implicit
        /// parameterless constructor are what XmlSerializer needs, and Verified is false until a
        /// Verify method sets it.
        /// </summary>
        [Serializable]
        public class XMLReconLine
        {
            public string ReconType { get; set; }
            public DateTime TransactionDate { get; set; }
            public string LayByNumber { get; set; }
            public double Amount { get; set; }
            public double Balance { get; set; }
            public bool Verified { get; set; }
        }



        /// <summary>
        /// Statement line with extra outstanding-balance fields; VerifyNPAgreements and
        /// VerifyNPBonus copy only the fields shared with XMLReconLine, so DaysOutstanding,
        /// OutstandingBalance, AmountPaid and LastPaymentDate come back as 0 or DateTime.MinValue
        /// in their results.
        /// </summary>
        [Serializable]
        public class XMLNPReconLine
        {
            public string ReconType { get; set; }
            public DateTime TransactionDate { get; set; }
            public string LayByNumber { get; set; }
            public double Amount { get; set; }
            public double Balance { get; set; }
            public int DaysOutstanding { get; set; }
            public double OutstandingBalance { get; set; }
            public double AmountPaid { get; set; }
            public DateTime LastPaymentDate { get; set; }
            public bool Verified { get; set; }
        }



        /// <summary>
        /// Returns a copy of each payment line, verified only when a matching supplier journal
        /// exists and the matching payable invoice is still unpaid. Lines are matched on the lay-by
        /// number with every "LB" removed and then trimmed, on the amount rounded to two places, on
        /// the calendar date and on the supplier; for example "LB1234" with 850.456 on a given day
        /// looks for reference "1234" and amount 850.46 on that day.
        /// </summary>
        public static List<XMLReconLine> VerifyPayments(List<XMLReconLine> XMLReconPaymentLines, string SupplierNumber)
        {
            List<XMLReconLine> lines = new List<XMLReconLine>();
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                foreach (XMLReconLine item in XMLReconPaymentLines)
                {

                    //check inv exists

                    try
                    {
                        // The copy is built inside the try, so a line whose lookups throw is
                        // skipped entirely and the returned list can be shorter than the input.
                        XMLReconLine itemX = new XMLReconLine();
                        itemX.Amount = item.Amount;
                        itemX.Balance = item.Balance;
                        itemX.LayByNumber = item.LayByNumber;
                        itemX.ReconType = item.ReconType;
                        itemX.TransactionDate = item.TransactionDate;

                        SupplierJournal supplierJournalItem = db.SupplierJournals.Where(x => x.Reference.Trim() == item.LayByNumber.Replace("LB","").Trim() && x.Amount == Math.Round(item.Amount, 2) && x.InvDate.Value.Date == item.TransactionDate.Date && x.Supplier == SupplierNumber).FirstOrDefault();
                        if (supplierJournalItem != null)
                        {
                            // The payable row is matched on OtherCredit rather than an invoice
                            // total, using the same reference, rounding and date rules as the
                            // journal lookup above.
                            AccountsPayable apItem = db.AccountsPayables.Where(x => x.SupplierNumber == SupplierNumber && x.SupInvNo.Trim() == item.LayByNumber.Replace("LB", "").Trim() && x.OtherCredit == Math.Round((decimal)item.Amount,2) && x.SupInvDate.Date == item.TransactionDate.Date).FirstOrDefault();

                            if (apItem != null)
                            {
                                // An invoice already marked PaidInFull gives false, so a line
                                // settled by an earlier ProcessSupplierTransactions run is not
                                // paid again.
                                itemX.Verified = !apItem.PaidInFull;
                            }
                            else
                            {
                                itemX.Verified = false;
                            }                            
                        }
                        else
                        {
                            itemX.Verified = false;
                        }

                        lines.Add(itemX);
                    }
                    catch (Exception)
                    {
                    }                    
                }
            }
            // Results keep the input order, minus any lines skipped by the catch.
            return lines;
        }



        /// <summary>
        /// Returns a copy of each agreement line, verified when an "LBInvoice" customer journal
        /// matches it and no contra payment has yet offset it. RefInv only has to contain the
        /// lay-by number as given, "LB" included, while amount, date and client must match exactly.
        /// </summary>
        public static List<XMLReconLine> VerifyAgreements(List<XMLReconLine> XMLReconAgreementLines, string CustomerNumber)
        {
            List<XMLReconLine> lines = new List<XMLReconLine>();
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                foreach (XMLReconLine item in XMLReconAgreementLines)
                {
                    XMLReconLine itemX = new XMLReconLine();
                    itemX.Amount = item.Amount;
                    itemX.Balance = item.Balance;
                    itemX.LayByNumber = item.LayByNumber;
                    itemX.ReconType = item.ReconType;
                    itemX.TransactionDate = item.TransactionDate;

                    Journal journalItem = db.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) && x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBInvoice").FirstOrDefault();
                    if (journalItem != null)
                    {
                        // The offsetting contra is searched on any date, at the negated amount;
                        // for an agreement of 500.00 it looks for a "Contra Payment" of -500.00,
                        // which is exactly what ProcessDebtorTransactions posts.
                        Journal journalItem2 = db.Journals.Where(x => x.RefInv.Contains(item.LayByNumber)
                        && x.Amount == Math.Round(item.Amount, 2) * -1
                        && x.Client == CustomerNumber
                        && x.JournalDesc == "Contra Payment").FirstOrDefault();
                        // Verified only when no such contra exists, so an agreement already
                        // reconciled comes back false.
                        itemX.Verified = journalItem2 == null;
                    }
                    else
                    {
                        itemX.Verified = false;
                    }
                    lines.Add(itemX);
                }
            }
            return lines;
        }



        /// <summary>
        /// Same matching as VerifyAgreements, but an ordinary "Payment" journal at the negated
        /// amount also counts as having settled the agreement.
        /// </summary>
        public static List<XMLNPReconLine> VerifyNPAgreements(List<XMLNPReconLine> XMLReconAgreementLines, string CustomerNumber)
        {
            List<XMLNPReconLine> lines = new List<XMLNPReconLine>();
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                foreach (XMLNPReconLine item in XMLReconAgreementLines)
                {
                    XMLNPReconLine itemX = new XMLNPReconLine();
                    itemX.Amount = item.Amount;
                    itemX.Balance = item.Balance;
                    itemX.LayByNumber = item.LayByNumber;
                    itemX.ReconType = item.ReconType;
                    itemX.TransactionDate = item.TransactionDate;

                    Journal journalItem = db.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) && x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBInvoice").FirstOrDefault();
                    if (journalItem != null)
                    {
                        // Any returns as soon as one offsetting "Contra Payment" or "Payment" row
                        // is found; a match means the line is already settled.
                        bool result = db.Journals.Any(x => x.RefInv.Contains(item.LayByNumber)
                        && x.Amount == Math.Round(item.Amount, 2) * -1
                        && x.Client == CustomerNumber
                        && (x.JournalDesc == "Contra Payment" || x.JournalDesc == "Payment"));
                        itemX.Verified = !result;
                    }
                    else
                    {
                        itemX.Verified = false;
                    }
                    lines.Add(itemX);
                }
            }
            return lines;
        }



        /// <summary>
        /// Same rules as VerifyAgreements, applied to "LBBonus" journals instead of "LBInvoice".
        /// </summary>
        public static List<XMLReconLine> VerifyBonus(List<XMLReconLine> XMLReconBonusLines, string CustomerNumber)
        {
            List<XMLReconLine> lines = new List<XMLReconLine>();
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                foreach (XMLReconLine item in XMLReconBonusLines)
                {
                    XMLReconLine itemX = new XMLReconLine();
                    itemX.Amount = item.Amount;
                    itemX.Balance = item.Balance;
                    itemX.LayByNumber = item.LayByNumber;
                    itemX.ReconType = item.ReconType;
                    itemX.TransactionDate = item.TransactionDate;

                    Journal journalItem = db.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) && x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBBonus").FirstOrDefault();
                    if (journalItem != null)
                    {
                        Journal journalItem2 = db.Journals.Where(x => x.RefInv.Contains(item.LayByNumber)
                        && x.Amount == Math.Round(item.Amount, 2) * -1
                        && x.Client == CustomerNumber
                        && x.JournalDesc == "Contra Payment").FirstOrDefault();
                        itemX.Verified = journalItem2 == null;
                    }
                    else
                    {
                        itemX.Verified = false;
                    }
                    lines.Add(itemX);
                }
            }
            return lines;
        }



        /// <summary>
        /// Bonus counterpart of VerifyNPAgreements: an "LBBonus" journal must match, and either a
        /// "Contra Payment" or a "Payment" at the negated amount marks the bonus as already
        /// settled.
        /// </summary>
        public static List<XMLNPReconLine> VerifyNPBonus(List<XMLNPReconLine> XMLReconBonusLines, string CustomerNumber)
        {
            List<XMLNPReconLine> lines = new List<XMLNPReconLine>();
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                foreach (XMLNPReconLine item in XMLReconBonusLines)
                {
                    XMLNPReconLine itemX = new XMLNPReconLine();
                    itemX.Amount = item.Amount;
                    itemX.Balance = item.Balance;
                    itemX.LayByNumber = item.LayByNumber;
                    itemX.ReconType = item.ReconType;
                    itemX.TransactionDate = item.TransactionDate;

                    Journal journalItem = db.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) && x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBBonus").FirstOrDefault();
                    if (journalItem != null)
                    {
                        Journal journalItem2 = db.Journals.Where(x => x.RefInv.Contains(item.LayByNumber)
                        && x.Amount == Math.Round(item.Amount, 2) * -1
                        && x.Client == CustomerNumber
                        && (x.JournalDesc == "Contra Payment" || x.JournalDesc == "Payment")).FirstOrDefault();
                        itemX.Verified = journalItem2 == null;
                    }
                    else
                    {
                        itemX.Verified = false;
                    }
                    lines.Add(itemX);
                }
            }
            return lines;
        }



        /// <summary>
        /// Reads the whole document as a list of T whose root element is named by attr.
        /// XmlSerializer names each list item after the type, so the children must be elements such
        /// as XMLReconLine; a root name that differs from attr makes Deserialize throw.
        /// </summary>
        public static List<T> DeserializeList<T>(XmlDocument doc, string attr)
        {
            using (StringReader stringReader = new StringReader(doc.InnerXml))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<T>), new XmlRootAttribute(attr));
                return (List<T>)serializer.Deserialize(stringReader);
            }
        }



        /// <summary>
        /// Settles verified payment lines against the supplier's payables and records one
        /// disbursement for the statement. It takes a disbursement number and queues the
        /// disbursement header. For each verified line it closes the payable and, where a balance
        /// remains, reopens it as a new payable. It then saves the remittance rows, posts a contra
        /// journal for the total, marks the number used and rebuilds the supplier ageing.
        /// </summary>
        public static void ProcessSupplierTransactions(List<XMLReconLine> XMLReconPaymentLinesVerified, string SupplierNumber, string CustomerNumber, string ReconRef)
        {
            try
            {
                // Each SubmitChanges below commits on its own, so changes submitted before a later
                // step throws remain saved; the catch passes the error on to the caller.
                using (MelvinixDataContext db = new MelvinixDataContext())
                {
                    // The pool is checked before a number is drawn from it.
                    NumberPool.CheckPool(NumberPool.PrefixField.Payment, NumberPool.NumberField.Payment, NumberPool.NumberType.SupplierDisbursement);

                    string NextPoolCashDisbNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.SupplierDisbursement);
                    // The pool returns "number,poolId"; the pool id is kept so the number can be
                    // marked used after all postings succeed.
                    string[] numbersCD = NextPoolCashDisbNumber.Split(',');
                    string CashDisbNumber = numbersCD[0];
                    int PrefixPoolIDCD = Convert.ToInt32(numbersCD[1]);

                    // The total is set after the loop, from the remittances actually made.
                    double Amount = 0;
                    // This insert is only queued; it is saved by the first SubmitChanges inside
                    // the loop, or by the one after the loop if no payable matches.
                    CashDisb cashDisb = new CashDisb
                    {
                        DisbAmount = (decimal)Amount,
                        DisbDate = DateTime.Now,
                        DisbursementNo = CashDisbNumber,
                        PaymentNumber = ReconRef,
                        SupplierNumber = SupplierNumber,
                    };
                    db.CashDisbs.InsertOnSubmit(cashDisb);

                    List<CashDisbPay> lines = new List<CashDisbPay>();


                    foreach (XMLReconLine item in XMLReconPaymentLinesVerified.Where(x => x.Verified))
                    {
                        // Looked up again with the same criteria as VerifyPayments, because only
                        // the Verified flag was carried over from verification.
                        AccountsPayable apItem = db.AccountsPayables.Where(x => x.SupplierNumber == SupplierNumber && x.SupInvNo.Trim() == item.LayByNumber.Replace("LB", "").Trim() && x.OtherCredit == Math.Round((decimal)item.Amount, 2) && x.SupInvDate.Date == item.TransactionDate.Date).FirstOrDefault();

                        if (apItem != null)
                        {
                            // Setting PaidInFull is what makes VerifyPayments report this line as
                            // unverified on any later run.
                            apItem.PaidInFull = true;
                            apItem.PaymentRef = ReconRef;
                            apItem.DatePaid = DateTime.Now;
                            apItem.EFT = true;
                            db.SubmitChanges();

                            // A remaining balance is carried as a new open payable with zero
                            // totals and OtherCredit equal to the balance. A later statement line
                            // for that balance can then match it through the OtherCredit rule.
                            if (item.Balance > 0)
                            {
                                db.AccountsPayables.InsertOnSubmit(new AccountsPayable
                                {
                                    SupplierNumber = SupplierNumber,
                                    PONumber = apItem.PONumber,
                                    PODate = apItem.PODate,
                                    GRVNumber = apItem.GRVNumber,
                                    GRVDate = apItem.GRVDate,
                                    SupInvNo = apItem.SupInvNo,
                                    SupInvDate = apItem.SupInvDate,
                                    SupInvExl = 0,
                                    SupInvVAT = 0,
                                    SupInvTotal = 0,
                                    InvDueDate = apItem.InvDueDate,
                                    DiscountDueDate = apItem.DiscountDueDate,
                                    DatePaid = DateTime.Now,
                                    PaymentRef = "",
                                    Cheque = false,
                                    EFT = false,
                                    Cash = false,
                                    AmountPaid = 0,
                                    Balance = 0,
                                    PaidInFull = false,
                                    OtherDebit = 0,
                                    OtherCredit = (decimal)item.Balance,
                                    IsInternational = false,
                                    IntTotal = 0,
                                    ExchRate = 0,
                                    IntAmountPaid = 0,
                                    IntBalance = 0,
                                    IsImportCost = false
                                });
                                db.SubmitChanges();
                                // The settlement journal is posted at the negated balance; a
                                // balance of 200.00 posts -200.00 under the lay-by number without
                                // "LB".
                                FinancialDLLinq.InsertSupplierJournal(SupplierNumber, "Lay-By Settlement", item.LayByNumber.Replace("LB", ""), Math.Round(item.Balance, 2) * -1, CustomerNumber, item.TransactionDate, true, "PeerFin", "Lay-by Settlement", 0, PubClass.PUserName);
                            }

                            // Remittance is the part actually paid: an amount of 1000.00 with a
                            // balance of 200.00 remits 800.00. Lines whose payable was not found
                            // add no remittance.
                            lines.Add(new CashDisbPay
                            {
                                DisbursementNo = CashDisbNumber,
                                RemitAmount = (decimal)item.Amount - (decimal)item.Balance,
                                SupInvNo = item.LayByNumber.Replace("LB", ""),
                            });
                        }
                    }

                    // The header and the contra journal carry the total remitted: verified lines
                    // whose payable was found, each at its amount less its balance.
                    Amount = Math.Round((double)lines.Sum(x => x.RemitAmount), 2);
                    cashDisb.DisbAmount = (decimal)Amount;

                    // All remittance rows for this disbursement are saved together with any
                    // still-pending changes.
                    db.CashDisbPays.InsertAllOnSubmit(lines);
                    db.SubmitChanges();
                    // The contra journal carries the positive header total and uses the
                    // disbursement number as its reference.
                    FinancialDLLinq.InsertSupplierJournal(SupplierNumber, "Contra Payment", CashDisbNumber, Math.Round(Amount, 2), ReconRef, DateTime.Now, false, "LBRecon Payment", "Current Account", 0, PubClass.PUserName);

                    // The number is marked used only here, so a run that throws earlier leaves it
                    // unmarked in the pool.
                    NumberPool.SetAsUsedPoolNumber(PrefixPoolIDCD, NumberPool.NumberType.SupplierDisbursement);

                    // Ageing is reset before it is refreshed, after all payable changes are saved.
                    SupplierLINQ.ResetSupplierAgeing(SupplierNumber);
                    SupplierLINQ.RefreshSupplierAgeing(SupplierNumber);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// For each verified agreement line and then each verified bonus line, posts a customer
        /// account payment and a negative contra journal under a newly drawn payment number. It
        /// then refreshes the customer ageing once.
        /// </summary>
        public static void ProcessDebtorTransactions(List<XMLReconLine> XMLReconAgreementLinesVerified, List<XMLReconLine> XMLReconBonusLinesVerified, string CustomerNumber, string ReconRef)
        {
            try
            {
                using (MelvinixDataContext db = new MelvinixDataContext())
                {
                    // The contra posted here, at minus the line amount, is what VerifyAgreements
                    // and VerifyNPAgreements detect, so re-verifying the same statement yields
                    // false.
                    foreach (XMLReconLine item in XMLReconAgreementLinesVerified.Where(x => x.Verified))
                    {
                        //db sync issues

                        NumberPool.CheckPool(NumberPool.PrefixField.CustomerAccPayment, NumberPool.NumberField.CustomerAccPayment, NumberPool.NumberType.CustAccPaymentNumber);

                        // The two half-second pauses add at least one second per line, so a long
                        // statement takes noticeably long to post.
                        System.Threading.Thread.Sleep(500);
                        string newTx = NumberPool.GetNextItemNumber(NumberPool.NumberType.CustAccPaymentNumber);
                        System.Threading.Thread.Sleep(500);

                        // Same "number,poolId" format as the supplier disbursement number; the
                        // pool id is used below to mark the number as used.
                        string[] numbersTx = newTx.Split(',');
                        string ClientPaymentNumber = numbersTx[0];
                        int PrefixPoolID = Convert.ToInt32(numbersTx[1]);

                        //insert custpayment
                        FinancialDLLinq.InsertCustPayment(item.LayByNumber, DateTime.Now, CustomerNumber, "PEERFIN LAYBY", "", "", PubClass.PUserName, item.Amount, 0, item.Amount, 0, 0, 0, 0, ClientPaymentNumber, 0, "Acc Payment", 0, PubClass.TillName, PubClass.CashDrawer, ReconRef, 0, "", "NA");

                        //insert custjournal
                        FinancialDLLinq.InsertCustJournal(CustomerNumber, DateTime.Now, "Contra Payment", ClientPaymentNumber, item.Amount * -1, item.LayByNumber, "LBAgrmnt Recon - " + ReconRef, 0, PubClass.PUserName);
                        // Each payment number is marked used right after its own postings, so a
                        // failure later in the loop leaves earlier numbers consumed.
                        NumberPool.SetAsUsedPoolNumber(PrefixPoolID, NumberPool.NumberType.CustAccPaymentNumber);
                    }

                    // Bonus lines follow the same steps as agreement lines, with their own journal
                    // description.
                    foreach (XMLReconLine item in XMLReconBonusLinesVerified.Where(x => x.Verified))
                    {
                        //db sync issues

                        NumberPool.CheckPool(NumberPool.PrefixField.CustomerAccPayment, NumberPool.NumberField.CustomerAccPayment, NumberPool.NumberType.CustAccPaymentNumber);

                        System.Threading.Thread.Sleep(500);

                        string newTx = NumberPool.GetNextItemNumber(NumberPool.NumberType.CustAccPaymentNumber);
                        System.Threading.Thread.Sleep(500);

                        string[] numbersTx = newTx.Split(',');
                        string ClientPaymentNumber = numbersTx[0];
                        int PrefixPoolID = Convert.ToInt32(numbersTx[1]);


                        //insert custpayment
                        FinancialDLLinq.InsertCustPayment(item.LayByNumber, DateTime.Now, CustomerNumber, "PEERFIN LAYBY", "", "", PubClass.PUserName, item.Amount, 0, item.Amount, 0, 0, 0, 0, ClientPaymentNumber, 0, "Acc Payment", 0, PubClass.TillName, PubClass.CashDrawer, "0", 0, ReconRef, "NA");

                        //insert custjournal
                        FinancialDLLinq.InsertCustJournal(CustomerNumber, DateTime.Now, "Contra Payment", ClientPaymentNumber, item.Amount * -1, item.LayByNumber, "LBBonus Recon - " + ReconRef, 0, PubClass.PUserName);
                        // Marked used only after both the payment and the journal for this bonus
                        // line are posted.
                        NumberPool.SetAsUsedPoolNumber(PrefixPoolID, NumberPool.NumberType.CustAccPaymentNumber);
                    }
                    // The ageing refresh runs once, after all agreement and bonus postings for the
                    // customer.
                    Customers.RefreshCustomerAgeing(CustomerNumber);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
