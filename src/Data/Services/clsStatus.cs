/*
 * Lists status rows, adds a status with only its name and finds a status by id, all through a
 * DBContext owned by the instance that saves each insert at once.
 */
using TeldeLia.Data.Model;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsStatus
    {
        DBContext db;

        public clsStatus()
        {
            this.db = new DBContext();
        }
        public IQueryable<Status> Load_All()
        {
            return db.Status;
        }

        public void Insert(string StatusName)
        {
            Status NewRow = new Status()
            {
                StatusName = StatusName
            };
            db.Status.Add(NewRow);
            db.SaveChanges();
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public Status Load_By_Id(int StatusId)
        {
            return db.Status.Where(w => w.StatusId == StatusId).FirstOrDefault();
        }
        
    }
}
