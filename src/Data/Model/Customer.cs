/*
 * Holds one customer record: an integer key, phone and name, optional links by id, and nullable
 * audit fields for who created or changed the row and when.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class Customer
    {
        [Key]
        public int CustId { get; set; }
        public string CustPhone { get; set; }
        public string CustName { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
        public int? OLD_Cust_id { get; set; }
        /// <summary>
        /// AccountId is nullable, so a customer may have no account set.
        /// </summary>
        public int? AccountId { get; set; }
    }
}
