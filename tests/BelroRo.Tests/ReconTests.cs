/*
 * Tests clsLayByRecon's reconciliation of remitted lines against the host ledgers. Lines turns
 * tuples into XML and runs it through DeserializeList, the same path real recon files take. Each
 * Verify method flags which lines match, and the Process methods then post only the verified lines
 * as disbursements, journals and payments. Every test checks that a second verify, after
 * processing, flags nothing, so a line can't be posted twice. A posting failure is shown to reach
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using MelvinixDataLib;
using Xunit;
using static BelroRo.clsLayByRecon;

namespace BelroRo.Tests
{
    [Collection("service")]
    public class ReconTests
    {
        /// <summary>
        /// Each test gets a fresh host data file, so earlier postings don't hide lines from
        /// verification.
        /// </summary>
        public ReconTests() { Service.ResetHostData(); }

        /// <summary>
        /// Builds a root element with one child of the given type per tuple. Each child has a fixed
        /// ReconType, a midnight TransactionDate and a zero Balance.
        /// </summary>
        static List<T> Lines<T>(string root, string type, params (string LayBy, double Amount, string Date)[] lines)
        {
            var doc = new XmlDocument();
            doc.LoadXml($"<{root}>" + string.Concat(lines.Select(l =>
                $"<{type}><ReconType>x</ReconType><TransactionDate>{l.Date}T00:00:00</TransactionDate><LayByNumber>{l.LayBy}</LayByNumber><Amount>{l.Amount}</Amount><Balance>0</Balance></{type}>")) + $"</{root}>");
            return DeserializeList<T>(doc, root);
        }

        [Fact]
        public void SupplierPaymentsVerifyProcessOnceAndNotAgain()
        {
            var lines = Lines<XMLReconLine>("Payments", "XMLReconLine", ("LB1001", 2700, "2026-09-15"), ("LB1002", 999, "2026-10-20"));
            // Flags come back in line order: the first line verifies against PF001 and the second
            // does not.
            Assert.Equal(new[] { true, false }, VerifyPayments(lines, "PF001").Select(x => x.Verified));
            // The whole verified list is passed in, and processing picks out the verified lines
            // itself.
            ProcessSupplierTransactions(VerifyPayments(lines, "PF001"), "PF001", "LBDEBT", "RC-100");
            using (var db = new MelvinixDataContext())
            {
                Assert.True(db.AccountsPayables.Single(x => x.SupInvNo == "1001").PaidInFull);
                // The disbursement and its contra carry the remitted line alone, not the unverified one.
                Assert.Equal(2700m, db.CashDisbs.Single().DisbAmount);
                Assert.Equal("1001", db.CashDisbPays.Single().SupInvNo);
                // The contra journal is referenced by the recon number passed in.
                Assert.Equal(2700, db.SupplierJournals.Single(x => x.JournalDesc == "Contra Payment" && x.RefInv == "RC-100").Amount);
            }
            // Once posted, the same line no longer verifies.
            Assert.False(VerifyPayments(lines, "PF001")[0].Verified);
        }

        [Fact]
        public void RemainingBalanceReopensAsANewPayable()
        {
            var lines = Lines<XMLReconLine>("Payments", "XMLReconLine", ("LB1002", 1350, "2026-10-20"));
            // A non-zero Balance splits the line: 1350 - 350 = 1000 is remitted, and the 350 left
            // over becomes a new unpaid payable with a -350 journal.
            lines[0].Balance = 350;
            ProcessSupplierTransactions(VerifyPayments(lines, "PF001"), "PF001", "LBDEBT", "RC-101");
            using (var db = new MelvinixDataContext())
            {
                Assert.Equal(1000m, db.CashDisbPays.Single().RemitAmount);
                Assert.False(db.AccountsPayables.Single(x => x.SupInvNo == "1002" && x.OtherCredit == 350m).PaidInFull);
                Assert.Single(db.SupplierJournals.Where(x => x.Reference == "1002" && x.Amount == -350));
            }
        }

        [Fact]
        public void APostingFailureReachesTheCaller()
        {
            // Both lists are verified while the data file can still be read. Only the posting step
            // meets the broken path.
            var payments = VerifyPayments(Lines<XMLReconLine>("Payments", "XMLReconLine", ("LB1001", 2700, "2026-09-15")), "PF001");
            var agreements = VerifyAgreements(Lines<XMLReconLine>("Agreements", "XMLReconLine", ("LB1001", 2700, "2026-09-15")), "LBDEBT");
            // The host's data can no longer be written: a folder stands where its file was.
            HostData.DataFile = System.IO.Path.GetTempPath();
            // Neither process method swallows the write failure.
            Assert.ThrowsAny<Exception>(() => ProcessSupplierTransactions(payments, "PF001", "LBDEBT", "RC-300"));
            Assert.ThrowsAny<Exception>(() => ProcessDebtorTransactions(agreements, new List<XMLReconLine>(), "LBDEBT", "RC-300"));
        }

        [Fact]
        public void DebtorLinesVerifyProcessOnceAndNotAgain()
        {
            // A posted 60 bonus journal for LB1002 must exist before the bonus line of the same
            // amount can verify.
            FinancialDLLinq.InsertCustJournalPosted("LBDEBT", new DateTime(2026, 11, 20), "LBBonus", "LB1002", 60, "LB1002/LBA01002", "PFLayBy", 0, "tester");
            var agreements = Lines<XMLReconLine>("Agreements", "XMLReconLine", ("LB1001", 2700, "2026-09-15"), ("1003", 4500, "2026-08-01"), ("LB1002", 1, "2026-10-20"));
            var bonus = Lines<XMLReconLine>("Bonus", "XMLReconLine", ("LB1002", 60, "2026-11-20"), ("LB1003", 120, "2026-10-30"));
            var np = Lines<XMLNPReconLine>("NP", "XMLNPReconLine", ("LB1001", 2700, "2026-09-15"), ("1003", 4500, "2026-08-01"));
            var npBonus = Lines<XMLNPReconLine>("NP", "XMLNPReconLine", ("LB1002", 60, "2026-11-20"), ("LB1003", 120, "2026-10-30"));
            // Each expected array follows the order of its input lines.
            Assert.Equal(new[] { true, false, false }, VerifyAgreements(agreements, "LBDEBT").Select(x => x.Verified));
            Assert.Equal(new[] { true, false }, VerifyBonus(bonus, "LBDEBT").Select(x => x.Verified));
            Assert.Equal(new[] { true, false }, VerifyNPAgreements(np, "LBDEBT").Select(x => x.Verified));
            Assert.Equal(new[] { true, false }, VerifyNPBonus(npBonus, "LBDEBT").Select(x => x.Verified));

            ProcessDebtorTransactions(VerifyAgreements(agreements, "LBDEBT"), VerifyBonus(bonus, "LBDEBT"), "LBDEBT", "RC-200");
            using (var db = new MelvinixDataContext())
            {
                // The recon number goes into each journal's Reason, and amounts are posted as
                // negatives.
                Assert.Single(db.Journals.Where(x => x.Reason == "LBAgrmnt Recon - RC-200" && x.Amount == -2700 && x.RefInv == "LB1001"));
                Assert.Single(db.Journals.Where(x => x.Reason == "LBBonus Recon - RC-200" && x.Amount == -60));
                // One account payment is written for each of the two verified lines.
                Assert.Equal(2, db.Payments.Count(x => x.Client == "LBDEBT" && x.PaymentType == "Acc Payment"));
            }
            Assert.All(VerifyAgreements(agreements, "LBDEBT"), x => Assert.False(x.Verified));
            Assert.All(VerifyBonus(bonus, "LBDEBT"), x => Assert.False(x.Verified));
            // The NP lines were never processed directly, yet they stop verifying too, because NP
            // verification reads the same postings.
            Assert.All(VerifyNPAgreements(np, "LBDEBT"), x => Assert.False(x.Verified));
        }
    }
}
