/*
 * Names one return type. DeviceReceipt refers to it through the optional ReturnTypeId.
 */
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class ReturnType
    {
        [Key]
        public int ReturnTypeId { get; set; }
        public string ReturnTypeName { get; set; }
    }
}
