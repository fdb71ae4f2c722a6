/*
 * Names one payment type under an integer key. RevenueORExpens refers to it by id.
 */
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class PaymentType
    {
        [Key]
        public int PaymentTypeId { get; set; }
        public string PaymentTypeName { get; set; }
    }
}
