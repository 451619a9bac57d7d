/*
 * Reconciles lay-by lines read from XML against the ledger and then posts the matching entries.
 * DeserializeList turns an XML document into lists of XMLReconLine or XMLNPReconLine. The Verify
 * methods copy each line and set Verified by looking for the expected supplier journal and
 * payable, or for a customer invoice or bonus journal that has no contra or payment entry yet.
 * ProcessSupplierTransactions and ProcessDebtorTransactions act only on lines with Verified set,
 * so the verify step must run first. Each database method opens its own data context, and document
 * numbers come from a number pool that is checked, drawn and then marked used.
 */
using MelvinixDataLib;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace BelroRo
{
    /// <summary>
    /// Static helpers with no shared state; every database method opens and disposes its own
    /// MelvinixDataContext, so no tracked entity passes from one method to another.
    /// </summary>
    public static class clsLayByRecon
    {
        /// <summary>
        /// Returns a new list of copies of the payment lines; a copy is Verified only when a
        /// supplier journal and an unpaid payable both match it. The input lines are left
        /// unchanged. A line whose lookup throws is caught and left out of the result, so the
        /// output can be shorter than the input.
        /// </summary>
        public static List<XMLReconLine> VerifyPayments(List<XMLReconLine> XMLReconPaymentLines, string SupplierNumber)
        {
            List<XMLReconLine> NewXMLReconPaymentLines = new List<XMLReconLine>();
            using (MelvinixDataContext ctx = new MelvinixDataContext())
            {
                XMLReconLine newitem;
                foreach (XMLReconLine item in XMLReconPaymentLines)
                {
                    try
                    {
                        // Only the five data fields are copied into a fresh line, so the caller's
                        // input list keeps its original Verified values.
                        newitem = new XMLReconLine();
                        newitem.Amount = item.Amount;
                        newitem.Balance = item.Balance;
                        newitem.LayByNumber = item.LayByNumber;
                        newitem.ReconType = item.ReconType;
                        newitem.TransactionDate = item.TransactionDate;

                        // The reference is compared with every "LB" removed and trimmed, so
                        // "LB1234 " matches reference "1234". The journal amount must be the
                        // negated line amount rounded to two places: a line of 150.456 looks for
                        // -150.46 on the same calendar day for this supplier.
                        SupplierJournal suppj = ctx.SupplierJournals.FirstOrDefault(x => x.Reference.Trim() == item.LayByNumber.Replace("LB", "").Trim() &&
                            x.Amount == Math.Round(item.Amount, 2) * -1 && x.InvDate.Value.Date == item.TransactionDate.Date && x.Supplier == SupplierNumber);

                        if (suppj != null)
                        {
                            AccountsPayable ap = new AccountsPayable();
                            // The payable must match the same supplier, reference and day, and
                            // must carry the rounded line amount in OtherCredit.
                            ap = ctx.AccountsPayables.FirstOrDefault(x => x.SupplierNumber == SupplierNumber && x.SupInvNo.Trim() == item.LayByNumber.Replace("LB", "").Trim() &&
                                Math.Round((decimal)x.OtherCredit, 2) == Math.Round((decimal)item.Amount, 2) &&
                                x.SupInvDate.Date == item.TransactionDate.Date);

                            if (ap != null)
                            {
                                // A payable already marked paid in full rejects the line.
                                // ProcessSupplierTransactions sets PaidInFull, so this check stops
                                // the same line from being paid twice.
                                if (ap.PaidInFull == false)
                                {
                                    newitem.Verified = true;
                                }
                                else
                                {
                                    newitem.Verified = false;
                                }
                            }
                            else
                            {
                                newitem.Verified = false;
                            }
                        }
                        else
                        {
                            newitem.Verified = false;
                        }
                        NewXMLReconPaymentLines.Add(newitem);
                    }
                    catch (Exception ex)
                    {

                    }
                }

            }

            return NewXMLReconPaymentLines;
        }

        /// <summary>
        /// Copies each agreement line and marks it Verified when the customer has an "LBInvoice"
        /// journal for it on the transaction date and no "Contra Payment" journal for the negated
        /// amount on any date. Unlike VerifyPayments, an exception here is not caught and ends the
        /// whole call.
        /// </summary>
        public static List<XMLReconLine> VerifyAgreements(List<XMLReconLine> XMLReconAgreementLines, string CustomerNumber)
        {
            List<XMLReconLine> NewXMLReconAgreementLines = new List<XMLReconLine>();
            using (MelvinixDataContext ctx = new MelvinixDataContext())
            {
                XMLReconLine newitem;
                foreach (XMLReconLine item in XMLReconAgreementLines)
                {
                    newitem = new XMLReconLine();
                    newitem.Amount = item.Amount;
                    newitem.Balance = item.Balance;
                    newitem.LayByNumber = item.LayByNumber;
                    newitem.ReconType = item.ReconType;
                    newitem.TransactionDate = item.TransactionDate;

                    Journal journal = new Journal();
                    // RefInv only has to contain the lay-by number, not equal it, and the amount
                    // must equal the line amount rounded to two places.
                    journal = ctx.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) &&
                        x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBInvoice").FirstOrDefault();

                    if (journal != null)
                    {
                        Journal contrajournal = new Journal();
                        // The contra lookup has no date filter. Its description and negated amount
                        // are the ones ProcessDebtorTransactions posts, so a line that was already
                        // processed fails verification on a later run.
                        contrajournal = ctx.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == (Math.Round(item.Amount, 2) * -1)
                            && x.Client == CustomerNumber && x.JournalDesc == "Contra Payment").FirstOrDefault();

                        if (contrajournal == null)
                        {
                            newitem.Verified = true;
                        }
                        else
                        {
                            newitem.Verified = false;
                        }
                    }
                    else
                    {
                        newitem.Verified = false;
                    }

                    NewXMLReconAgreementLines.Add(newitem);
                }
            }

            return NewXMLReconAgreementLines;
        }

        /// <summary>
        /// Applies the same test as VerifyAgreements to the NP line type, but a journal described
        /// as "Payment" also counts as settling the invoice. Only the five shared fields are
        /// copied, so DaysOutstanding, OutstandingBalance, AmountPaid and LastPaymentDate come back
        /// at their defaults.
        /// </summary>
        public static List<XMLNPReconLine> VerifyNPAgreements(List<XMLNPReconLine> XMLReconAgreementLines, string CustomerNumber)
        {
            List<XMLNPReconLine> NewXMLReconAgreementLines = new List<XMLNPReconLine>();
            using (MelvinixDataContext ctx = new MelvinixDataContext())
            {
                XMLNPReconLine newitem;
                foreach (XMLNPReconLine item in XMLReconAgreementLines)
                {
                    newitem = new XMLNPReconLine();
                    newitem.Amount = item.Amount;
                    newitem.Balance = item.Balance;
                    newitem.LayByNumber = item.LayByNumber;
                    newitem.ReconType = item.ReconType;
                    newitem.TransactionDate = item.TransactionDate;

                    Journal journal = ctx.Journals.FirstOrDefault(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) &&
                        x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBInvoice");

                    if (journal != null)
                    {
                        var contrajournal = ctx.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == (Math.Round(item.Amount, 2) * -1)
                            && x.Client == CustomerNumber && (x.JournalDesc == "Contra Payment" || x.JournalDesc == "Payment"));

                        // Any() runs the query as an existence check, so Verified is true only
                        // when neither a matching contra journal nor a matching payment journal
                        // exists.
                        newitem.Verified = contrajournal.Any() != true;
                    }
                    else
                    {
                        newitem.Verified = false;
                    }

                    NewXMLReconAgreementLines.Add(newitem);
                }
            }

            return NewXMLReconAgreementLines;
        }

        /// <summary>
        /// Uses the same checks as VerifyAgreements, except that the source journal must be
        /// described as "LBBonus" instead of "LBInvoice".
        /// </summary>
        public static List<XMLReconLine> VerifyBonus(List<XMLReconLine> XMLReconBonusLines, string CustomerNumber)
        {
            List<XMLReconLine> NewXMLReconBonusLines = new List<XMLReconLine>();
            using (MelvinixDataContext ctx = new MelvinixDataContext())
            {
                XMLReconLine newitem;
                foreach (XMLReconLine item in XMLReconBonusLines)
                {
                    newitem = new XMLReconLine();
                    newitem.Amount = item.Amount;
                    newitem.Balance = item.Balance;
                    newitem.LayByNumber = item.LayByNumber;
                    newitem.ReconType = item.ReconType;
                    newitem.TransactionDate = item.TransactionDate;

                    Journal journal = new Journal();
                    journal = ctx.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) &&
                        x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBBonus").FirstOrDefault();

                    if (journal != null)
                    {
                        Journal contrajournal = new Journal();
                        contrajournal = ctx.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == (Math.Round(item.Amount, 2) * -1)
                            && x.Client == CustomerNumber && x.JournalDesc == "Contra Payment").FirstOrDefault();

                        if (contrajournal == null)
                        {
                            newitem.Verified = true;
                        }
                        else
                        {
                            newitem.Verified = false;
                        }

                    }
                    else
                    {
                        newitem.Verified = false;
                    }

                    NewXMLReconBonusLines.Add(newitem);
                }
            }

            return NewXMLReconBonusLines;
        }

        /// <summary>
        /// Bonus check for the NP line type: an "LBBonus" journal must exist on the date, and
        /// neither a "Contra Payment" nor a "Payment" journal may exist for the negated amount. As
        /// in VerifyNPAgreements, the NP-only fields are not copied.
        /// </summary>
        public static List<XMLNPReconLine> VerifyNPBonus(List<XMLNPReconLine> XMLReconBonusLines, string CustomerNumber)
        {
            List<XMLNPReconLine> NewXMLReconBonusLines = new List<XMLNPReconLine>();
            using (MelvinixDataContext ctx = new MelvinixDataContext())
            {
                XMLNPReconLine newitem;
                foreach (XMLNPReconLine item in XMLReconBonusLines)
                {
                    newitem = new XMLNPReconLine();
                    newitem.Amount = item.Amount;
                    newitem.Balance = item.Balance;
                    newitem.LayByNumber = item.LayByNumber;
                    newitem.ReconType = item.ReconType;
                    newitem.TransactionDate = item.TransactionDate;

                    Journal journal = new Journal();
                    journal = ctx.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == Math.Round(item.Amount, 2) &&
                        x.JournalDate.Value.Date == item.TransactionDate.Date && x.Client == CustomerNumber && x.JournalDesc == "LBBonus").FirstOrDefault();

                    if (journal != null)
                    {
                        Journal contrajournal = new Journal();
                        contrajournal = ctx.Journals.Where(x => x.RefInv.Contains(item.LayByNumber) && x.Amount == (Math.Round(item.Amount, 2) * -1)
                            && x.Client == CustomerNumber && (x.JournalDesc == "Contra Payment" || x.JournalDesc == "Payment")).FirstOrDefault();

                        if (contrajournal == null)
                        {
                            newitem.Verified = true;
                        }
                        else
                        {
                            newitem.Verified = false;
                        }
                    }
                    else
                    {
                        newitem.Verified = false;
                    }

                    NewXMLReconBonusLines.Add(newitem);
                }
            }

            return NewXMLReconBonusLines;
        }

        /// <summary>
        /// Deserializes the whole document into a List&lt;T&gt;. The attr argument must name the
        /// root element, or XmlSerializer throws InvalidOperationException. Each child element is
        /// read as one T and by default is named after the type, such as XMLReconLine. Properties
        /// missing from an element keep their defaults, so Verified starts as false.
        /// </summary>
        public static List<T> DeserializeList<T>(XmlDocument doc, string attr)
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(List<T>), new XmlRootAttribute(attr));
            using (TextReader reader = new StringReader(doc.InnerXml))
            {
                // Call the Deserialize method to restore the object's state.
                return (List<T>)(deserializer.Deserialize(reader));
            }
        }

        /// <summary>
        /// Pays a supplier for the verified payment lines. It creates one cash disbursement
        /// numbered from the pool, one remittance line per matched payable, a carry-forward payable
        /// for any unpaid balance, and a closing "Contra Payment" supplier journal for the total.
        /// Rows submitted inside the loop are already written if a later step throws.
        /// </summary>
        public static void ProcessSupplierTransactions(List<XMLReconLine> XMLReconPaymentLinesVerified, string SupplierNumber, string CustomerNumber, string ReconRef)
        {
            try
            {
                double TotalAmount = 0;
                using (MelvinixDataContext ctx = new MelvinixDataContext())
                {
                    NumberPool.CheckPool(NumberPool.PrefixField.CashDisb, NumberPool.NumberField.Disb,
                                NumberPool.NumberType.CashDisb);

                    // GetNextItemNumber returns "number,poolId". The first part becomes the
                    // disbursement number, and the second is the pool row that is marked used at
                    // the end. CheckPool must be called before the number is drawn.
                    string[] NextDBPoolNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.CashDisb).Split(',');
                    string NewDisbursementNo = NextDBPoolNumber[0].ToString();
                    int PoolID = Convert.ToInt32(NextDBPoolNumber[1].ToString());

                    // The total is set after the loop, from the remittances actually made.
                    TotalAmount = 0;

                    CashDisb cashdisb = new CashDisb();
                    cashdisb.DisbAmount = (decimal)TotalAmount;
                    cashdisb.DisbDate = DateTime.Now;
                    cashdisb.DisbursementNo = NewDisbursementNo;
                    cashdisb.PaymentNumber = ReconRef;
                    cashdisb.SupplierNumber = SupplierNumber;

                    // The disbursement is only queued here. The first SubmitChanges inside the
                    // loop writes it with a zero amount, and the final SubmitChanges updates it to
                    // the real total. With no matched lines, it is written at zero and the closing
                    // journal is also for zero.
                    ctx.CashDisbs.InsertOnSubmit(cashdisb);

                    List<CashDisbPay> cashdisbpaylines = new List<CashDisbPay>();
                    foreach (XMLReconLine item in XMLReconPaymentLinesVerified.Where(x => x.Verified == true))
                    {
                        // This looks up the payable with the same supplier, reference, date and
                        // OtherCredit test that VerifyPayments used, so a line verified there
                        // should find its row here. If no row is found, the line gets no
                        // remittance and no carry-forward, and is not counted in TotalAmount.
                        AccountsPayable ap = ctx.AccountsPayables.FirstOrDefault(x => x.SupplierNumber == SupplierNumber && x.SupInvNo.Trim() == item.LayByNumber.Replace("LB", "").Trim() &&
                                               x.SupInvDate.Date == item.TransactionDate.Date && (decimal)x.OtherCredit == (decimal)Math.Round(item.Amount, 2));

                        if (ap != null)
                        {
                            // Marking the payable paid in full is what makes VerifyPayments reject
                            // the same line on a later run.
                            ap.PaidInFull = true;
                            ap.PaymentRef = ReconRef;
                            ap.DatePaid = DateTime.Now;
                            ap.EFT = true;

                            // Changes are submitted per line, so each updated payable is committed
                            // before the next line is looked up.
                            ctx.SubmitChanges();

                            // A positive Balance is the part of the line not paid now. For a line
                            // of 250.00 with balance 50.00, the original payable is closed and a
                            // new unpaid payable with OtherCredit 50.00 and the same invoice
                            // details is added. A supplier journal of -50.00 is posted, and the
                            // remittance below is 200.00.
                            if (item.Balance > 0)
                            {
                                AccountsPayable APData = new AccountsPayable();
                                APData.SupplierNumber = SupplierNumber;
                                APData.PONumber = ap.PONumber;
                                APData.PODate = ap.PODate;
                                APData.GRVNumber = ap.GRVNumber;
                                APData.GRVDate = ap.GRVDate;
                                APData.SupInvNo = ap.SupInvNo;
                                APData.SupInvDate = ap.SupInvDate;
                                APData.SupInvExl = 0;
                                APData.SupInvVAT = 0;
                                APData.SupInvTotal = 0;
                                APData.InvDueDate = ap.InvDueDate;
                                APData.DiscountDueDate = ap.DiscountDueDate;
                                APData.DatePaid = DateTime.Now;
                                APData.PaymentRef = "";
                                APData.Cheque = false;
                                APData.EFT = false;
                                APData.Cash = false;
                                APData.AmountPaid = 0;
                                APData.Balance = 0;
                                APData.PaidInFull = false;
                                APData.OtherDebit = 0;
                                APData.OtherCredit = (decimal)item.Balance;
                                APData.IsInternational = false;
                                APData.IntTotal = 0;
                                APData.ExchRate = 0;
                                APData.IntAmountPaid = 0;
                                APData.IntBalance = 0;
                                APData.IsImportCost = false;

                                ctx.AccountsPayables.InsertOnSubmit(APData);
                                ctx.SubmitChanges();

                                FinancialDLLinq.InsertSupplierJournal(APData.SupplierNumber, "Lay-By Settlement",
                                    item.LayByNumber.Replace("LB", ""), Convert.ToDouble(Math.Round(item.Balance, 2) * -1), CustomerNumber,
                                    item.TransactionDate, true, "PeerFin", "Lay-by Settlement", 0, melvinix.PubClass.PUserName, false);
                            }

                            CashDisbPay cashdisbpayline = new CashDisbPay();
                            cashdisbpayline.DisbursementNo = NewDisbursementNo;
                            // With a zero Balance, the whole line amount is remitted.
                            cashdisbpayline.RemitAmount = (decimal)item.Amount - (decimal)item.Balance;
                            cashdisbpayline.SupInvNo = item.LayByNumber.Replace("LB", "");

                            cashdisbpaylines.Add(cashdisbpayline);
                        }

                    }

                    // The total covers the verified lines whose payable was found, each at Amount
                    // less Balance. For example, lines of 500.00 with balance 120.00 and 300.00
                    // with balance 0 give a disbursement of 680.00.
                    TotalAmount = Math.Round((double)cashdisbpaylines.Sum(x => x.RemitAmount), 2);
                    cashdisb.DisbAmount = (decimal)TotalAmount;

                    ctx.CashDisbPays.InsertAllOnSubmit(cashdisbpaylines);
                    ctx.SubmitChanges();

                    FinancialDLLinq.InsertSupplierJournal(SupplierNumber, "Contra Payment", NewDisbursementNo, Math.Round(TotalAmount, 2), ReconRef,
                        DateTime.Now, false, "LBRecon Payment", "Current Account", 0, melvinix.PubClass.PUserName, false);

                    // The pool number is marked used only after every write, so it is reached only
                    // if all of them succeed.
                    NumberPool.SetAsUsedPoolNumber(PoolID, NumberPool.NumberType.CashDisb);

                    // Ageing is reset and then refreshed so that it reflects the payables just
                    // closed and added.
                    SupplierLINQ.ResetSupplierAgeing(SupplierNumber);
                    SupplierLINQ.RefreshSupplierAgeing(SupplierNumber);
                }

            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; nothing is rolled back here.
                throw;
            }
        }

        /// <summary>
        /// Posts a customer payment and a matching "Contra Payment" journal for each verified
        /// agreement line, then for each verified bonus line. Each line gets its own payment number
        /// from the pool. Customer ageing is refreshed once, after both loops. The context is
        /// opened here, but the writes go through FinancialDLLinq.
        /// </summary>
        public static void ProcessDebtorTransactions(List<XMLReconLine> XMLReconAgreementLinesVerified, List<XMLReconLine> XMLReconBonusLinesVerified, string CustomerNumber, string ReconRef)
        {
            try
            {
                using (MelvinixDataContext ctx = new MelvinixDataContext())
                {
                    foreach (XMLReconLine item in XMLReconAgreementLinesVerified.Where(x => x.Verified == true))
                    {
                        NumberPool.CheckPool(NumberPool.PrefixField.Pay, NumberPool.NumberField.Payment, NumberPool.NumberType.CustPayment);

                        // Pauses half a second before and after drawing the number, so each
                        // verified line takes at least one second.
                        Thread.Sleep(500);

                        string GetNextDBPoolNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.CustPayment);

                        Thread.Sleep(500);

                        string[] NextDBPoolNumber = GetNextDBPoolNumber.Split(',');
                        string NewPaymentNo = NextDBPoolNumber[0].ToString();
                        int PoolID = Convert.ToInt32(NextDBPoolNumber[1].ToString());

                        FinancialDLLinq.InsertCustPayment(item.LayByNumber, DateTime.Now, CustomerNumber, "PEERFIN LAYBY", "", "", melvinix.PubClass.PUserName,
                            (double)item.Amount, 0, Convert.ToDouble(item.Amount), 0, 0, 0, 0, NewPaymentNo, Convert.ToInt32(0), "Acc Payment", 0, melvinix.PubClass.TillName, melvinix.PubClass.CashDrawer,
                            ReconRef, 0, "", "NA");

                        // The verify methods look for this negated amount and "Contra Payment"
                        // description, so once this journal is posted the line no longer verifies.
                        FinancialDLLinq.InsertCustJournal(CustomerNumber, DateTime.Now, "Contra Payment", NewPaymentNo, item.Amount * -1, item.LayByNumber,
                            "LBAgrmnt Recon - " + ReconRef, 0, melvinix.PubClass.PUserName, false);

                        // Each line marks its own pool number used, so lines already processed
                        // stay posted and numbered if a later line throws.
                        NumberPool.SetAsUsedPoolNumber(PoolID, NumberPool.NumberType.CustPayment);
                    }

                    foreach (XMLReconLine item in XMLReconBonusLinesVerified.Where(x => x.Verified == true))
                    {
                        NumberPool.CheckPool(NumberPool.PrefixField.Pay, NumberPool.NumberField.Payment, NumberPool.NumberType.CustPayment);

                        Thread.Sleep(500);

                        string GetNextDBPoolNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.CustPayment);

                        Thread.Sleep(500);

                        string[] NextDBPoolNumber = GetNextDBPoolNumber.Split(',');
                        string NewPaymentNo = NextDBPoolNumber[0].ToString();
                        int PoolID = Convert.ToInt32(NextDBPoolNumber[1].ToString());

                        // Same call as in the agreement loop, except that ReconRef moves from the
                        // earlier string argument, which is "0" here, to the third-last argument.
                        FinancialDLLinq.InsertCustPayment(item.LayByNumber, DateTime.Now, CustomerNumber, "PEERFIN LAYBY", "", "", melvinix.PubClass.PUserName,
                            (double)item.Amount, 0, Convert.ToDouble(item.Amount), 0, 0, 0, 0, NewPaymentNo, Convert.ToInt32(0), "Acc Payment", 0, melvinix.PubClass.TillName, melvinix.PubClass.CashDrawer,
                            "0", 0, ReconRef, "NA");

                        FinancialDLLinq.InsertCustJournal(CustomerNumber, DateTime.Now, "Contra Payment", NewPaymentNo, item.Amount * -1, item.LayByNumber,
                            "LBBonus Recon - " + ReconRef, 0, melvinix.PubClass.PUserName, false);

                        NumberPool.SetAsUsedPoolNumber(PoolID, NumberPool.NumberType.CustPayment);
                    }

                    // Runs once after both loops rather than once per line.
                    Customers.RefreshCustomerAgeing(CustomerNumber);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One lay-by line read from the XML. The verify methods return copies of it with Verified
        /// set, and the process methods act only on those copies.
        /// </summary>
        [Serializable]
        public class XMLReconLine
        {
            public string ReconType { get; set; }
            public DateTime TransactionDate { get; set; }
            public string LayByNumber { get; set; }
            public double Amount { get; set; }
            /// <summary>
            /// Amount is the line total. On supplier payments, Balance is the part carried forward,
            /// so Amount less Balance is remitted.
            /// </summary>
            public double Balance { get; set; }
            public bool Verified { get; set; }
        }

        /// <summary>
        /// Lay-by line for the NP lists. Its extra outstanding-balance fields are not copied into
        /// the results of the NP verify methods.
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
    }
}
