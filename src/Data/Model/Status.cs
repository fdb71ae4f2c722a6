/*
 * Names one status. DeviceReceipt refers to it through StatusId, which defaults to 1.
 */
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class Status
    {
        [Key]
        public int StatusId { get; set; }
        public string StatusName { get; set; }
    }
}
