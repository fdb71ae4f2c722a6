/*
 * Lookup entity pairing a [Key] id with a balance type name.
 */
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class BalanceType
    {
          [Key]
        public int BalanceTypeId { get; set; }
        public string BalanceTypeName { get; set; }

    }
}
