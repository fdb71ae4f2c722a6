/*
 * Holds one row of a balance report tagged with a machine name. Each row has a journal number,
 * date, a Directing string, debit and credit amounts, a balance, notes and an account name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class TmpBalanceReport
    {
        [Key]
        public int TmpBalanceReportId { get; set; }
        public string MachineName { get; set; }
        public int JournalNo { get; set; }
        public DateTime AccountBalanceDate { get; set; }
        public string Directing { get; set; }
        public double ValueDebit { get; set; }
        public double ValueCredit { get; set; }
        /// <summary>
        /// Balance is stored, not computed here from ValueDebit and ValueCredit, so whatever fills
        /// the row sets it.
        /// </summary>
        public double Balance { get; set; }
        public string Notes { get; set; }
        public string AccountName { get; set; }
    }
}
