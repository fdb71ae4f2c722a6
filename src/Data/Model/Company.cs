/*
 * Entity for a company profile, holding a name, contact details, a logo stored as raw bytes and
 * nullable audit fields; accounts refer to it through CompanyId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class Company
    {
        [Key]
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Web { get; set; }
        public byte[] Logo { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
