/*
 * Entity describing a computer by name and serial number, with two string fields that hold
 * encryption values.
 */
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class ComputerPC
    {
        [Key]
        public int ComputerPCId { get; set; }
        public string ComputerPCName { get; set; }
        public string SerialNumber { get; set; }
        public string OldEncryption { get; set; }
        public string EncryptionString { get; set; }

    }
}
