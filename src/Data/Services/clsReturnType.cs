/*
 * Lists and adds return types through a DBContext owned by the instance; Insert sets only the name
 * and saves at once.
 */
using TeldeLia.Data.Model;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsReturnType
    {
        DBContext db;
        public clsReturnType() 
        {
            this.db = new DBContext();
        }

        public IQueryable<ReturnType> Load_All()
        {
            return db.ReturnTypes;
        }

        public void Insert(string ReturnTypeName) 
        {
            ReturnType NewRow = new ReturnType()
            {
                ReturnTypeName= ReturnTypeName
            };
            db.ReturnTypes.Add(NewRow);
            db.SaveChanges();
        }
    }
}
