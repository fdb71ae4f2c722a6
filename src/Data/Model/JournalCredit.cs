/*
 * Holds one credit line of a journal: the journal and the account by id, a double amount, a Word
 * string and nullable audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class JournalCredit
    {
        [Key]
        public int JournalCreditId { get; set; }
        /// <summary>
        /// Several credit lines may share one JournalId, since nothing here makes it unique.
        /// </summary>
        public int JournalId { get; set; }
        public int AccountId { get; set; }
        public double Value { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
        public string Word { get; set; }
    }
}
