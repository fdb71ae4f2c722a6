/*
 * Holds one device receipt: its number and date, the customer and device type by id, the device's
 * details, problem and planned delivery date. It also carries optional links by id to a
 * technician, return type and journal, plus warranty and actual delivery dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class DeviceReceipt
    {
        [Key]
        public int DeviceReceiptId { get; set; }
        public int ReceiptNo { get; set; }
        public DateTime ReceiptDate { get; set; }
        public int CustId { get; set; }
        public int DeviceTypeId { get; set; }
        public string Model { get; set; }
        public string SerialNo { get; set; }
        public string SecretNo { get; set; }
        public string Problem { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// DeliveryDate is required, while DeliveryDateActual below is nullable and may stay empty.
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
        public int? TheTechnicianId { get; set; }
        public string NotesTechnicanReport { get; set; }
        /// <summary>
        /// Every new instance starts with StatusId 1 unless it is set, so a receipt built without a
        /// status still carries a value.
        /// </summary>
        public int StatusId { get; set; } = 1;
        public string NotesFinal { get; set; }
        public DateTime? WarrantyDate { get; set; }
        public int? ReturnTypeId { get; set; }
        public DateTime? DeliveryDateActual { get; set; }
        public int? JournalId { get; set; }
    }
}
