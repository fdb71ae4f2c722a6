/*
 * Entity for one chart-of-accounts row scoped to a company, with a text code, a numeric code, a
 * level, a nature and nullable audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class Account
    {
        [Key]
        public int AccountId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// clsJournalDebit follows this as the next account up the chain when posting balances, and
        /// a null value ends that walk.
        /// </summary>
        public int? AccountIdBefore2AccountId { get; set; }
        public string AccountCode { get; set; }
        public int Code { get; set; }
        public string AccountName { get; set; }
        public int LevelNo { get; set; }
        /// <summary>
        /// The balance-posting code compares this against a fixed literal to decide the sign of
        /// each stored value.
        /// </summary>
        public string NatureAccount { get; set; }
        public string PlaceDeportation { get; set; }
        public bool UnderAccount { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
