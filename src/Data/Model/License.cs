/*
 * Holds one license row: an integer key and an integer OperationsNo.
 */
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class License
    {
        [Key]
        public int LicenseId { get; set; }
        public int OperationsNo { get; set; }
    }
}
