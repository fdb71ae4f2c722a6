/*
 * Entity for one accessory row, with a [Key] integer id, a name, and nullable audit fields that
 * record who created or last modified it and when.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class Accessory
    {
        [Key]
        public int AccessoriesId { get; set; }
        public string AccessoriesName { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }

    }
}
