/*
 * Entity for one balance movement on an account at a date, tied to a journal and to the debit or
 * credit line that produced it; clsJournalDebit writes one for each account in the chain.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class AccountBalance
    {
        [Key]
        public int AccountBalanceId { get; set; }
        public int AccountId { get; set; }
        public DateTime AccountBalanceDate { get; set; }
        /// <summary>
        /// Debit postings store this already signed by the account's nature.
        /// </summary>
        public double Value { get; set; }
        public int JournalId { get; set; }
        public int? JournalDebitId { get; set; }
        public int? JournalCreditId { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }


    }
}
