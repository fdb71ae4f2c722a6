/*
 * Holds the header of one journal entry: company, number, date, notes and an optional device
 * receipt id. JournalDebit and JournalCredit rows point back to it through JournalId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class Journal
    {
        [Key]
        public int JournalId { get; set; }
        public int CompanyId { get; set; }
        public int JournalNo { get; set; }
        public DateTime JournalDate { get; set; }
        public string Notes { get; set; }
        public int? DeviceReceiptId { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
