/*
 * Names one revenue or expense item. It is tied by a required id to a payment type and by an
 * optional id to an account, and has nullable audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class RevenueORExpens
    {
        /// <summary>
        /// The key's name differs from the class name, so this attribute marks it.
        /// </summary>
        [Key]
        public int RevenueORExpensesId { get; set; }
        public int PaymentTypeId { get; set; }
        public string RevenueORExpensesName { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
        public int? AccountId { get; set; }
    }
}
