/*
 * Names one kind of device under an integer key. DeviceReceipt refers to it through DeviceTypeId,
 * and its audit fields are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class DeviceType
    {
        [Key]
        public int DeviceTypeId { get; set; }
        public string DeviceTypeName { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
