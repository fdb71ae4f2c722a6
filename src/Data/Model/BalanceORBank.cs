/*
 * Entity for a named balance-or-bank entry under a BalanceType, optionally linked to an account,
 * with nullable audit fields; unlike the sibling models it carries no [Key] attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class BalanceORBank
    {
        public int BalanceORBankId { get; set; }
        public int BalanceTypeId { get; set; }
        public string BalanceORBankName { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
        public int? AccountId { get; set; }
    }
}
