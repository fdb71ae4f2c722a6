/*
 * Lists and adds user types through a DBContext owned by the instance; Insert sets only the name
 * and saves at once, without checking for a duplicate.
 */
using TeldeLia.Data.Model;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsUserType
    {
        DBContext db;
        public clsUserType() 
        {
            this.db= new DBContext();
        }

        public IQueryable<UserType> Load_All()
        {
            return db.UserTypes;
        }
        public void Insert(string UserTypeName)
        {
            UserType NewUserType = new UserType() 
            {
                UserTypeName=UserTypeName
            };
            db.UserTypes.Add(NewUserType);
            db.SaveChanges();
        }
    }
}
