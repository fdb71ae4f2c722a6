/*
 * Names one technician under an integer key, with nullable audit fields. DeviceReceipt refers to
 * it through the optional TheTechnicianId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class TheTechnician
    {
        [Key]
        public int TheTechnicianId { get; set; }
        public string TheTechnicianName { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
