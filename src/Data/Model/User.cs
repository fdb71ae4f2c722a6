/*
 * Holds one user: a user type by id, a login name, full name and password string, with nullable
 * audit fields recording who created or changed the row and when.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TeldeLia.Data.Model
{
    public class User
    {
        [Key]
        public int UserId { get; set; }
        /// <summary>
        /// UserTypeId is required, so every user carries a type id.
        /// </summary>
        public int UserTypeId { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string Password { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
