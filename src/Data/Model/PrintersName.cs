/*
 * Holds the PrinterNameMaster and PrinterNameBarcode strings under an integer key, with nullable
 * audit fields recording who created or last changed the row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class PrintersName
    {
        [Key]
        public int PrintersNameId { get; set; }
        public string PrinterNameMaster { get; set; }
        public string PrinterNameBarcode { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
