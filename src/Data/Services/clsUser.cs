/*
 * Manages user accounts through a DBContext owned by the instance: it lists users, adds a user
 * with a unique user name, changes a password and finds a user by name.
 */
using TeldeLia.Data.Model;
using System;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsUser
    {
        DBContext db;
        public clsUser()
        {
            this.db = new DBContext();
        }

        public IQueryable<User> Load_All()
        {
            return db.Users;
        }

        /// <summary>
        /// Returns false and adds nothing when the user name is already taken; otherwise the new
        /// user gets the fixed starting password written below, which Edit_Password can later
        /// replace.
        /// </summary>
        public bool Insert(int UserTypeId, string UserName, string FullName)
        {
            User ObjUser = db.Users.Where(w => w.UserName == UserName).FirstOrDefault();
            if (ObjUser == null)
            {
                User NewUser = new User()
                {
                    UserTypeId = UserTypeId,
                    UserName = UserName,
                    FullName = FullName,
                    Password = "123456"
                };
                db.Users.Add(NewUser);
                db.SaveChanges();
                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Stores NewPassword as given and stamps the change with the session user and the local
        /// DateTime.Now rather than Session.Get_DateTimeNow.
        /// </summary>
        public void Edit_Password(int UserId, string NewPassword)
        {
            User user = db.Users.Where(w => w.UserId == UserId).FirstOrDefault();
            user.Password = NewPassword;
            user.ModifyBy = Session.user.UserId;
            user.ModifyOn = DateTime.Now;
            db.SaveChanges();
        }

        /// <summary>
        /// Returns null when no user has this name.
        /// </summary>
        public User Load_By_UserName(string UserName)
        {
            return db.Users.Where(w => w.UserName == UserName).FirstOrDefault();
        }


    }
}
