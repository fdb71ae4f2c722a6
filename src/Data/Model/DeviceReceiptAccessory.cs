/*
 * Pairs one device receipt id with one accessory id per row, with nullable audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class DeviceReceiptAccessory
    {
        /// <summary>
        /// The key's name differs from the class name, so this attribute is what marks it as the
        /// key.
        /// </summary>
        [Key]
        public int DeviceReceiptAccessoriesId { get; set; }
        public int DeviceReceiptId { get; set; }
        public int AccessoriesId { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
