/*
 * Accesses the License table through its own DBContext: it lists all rows, inserts a row with an
 * operations count, reads the first row and changes that first row's count.
 */
using TeldeLia.Data.Model;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsLicense
    {
        DBContext db;
        public clsLicense()
        {
            db = new DBContext();
        }

        public IQueryable<License> Load_All()
        {
            return db.Licenses;
        }

        public void Insert(int OperationsNo)
        {
            Model.License Row = new Model.License()
            {
                OperationsNo = OperationsNo
            };
            db.Licenses.Add(Row);
            db.SaveChanges();
        }

        public License Load_First()
        {
            return db.Licenses.FirstOrDefault();
        }


        /// <summary>
        /// Works on whichever row FirstOrDefault returns, so it expects at least one License row to
        /// exist.
        /// </summary>
        public void Edit_OperationsNo(int OperationsNo)
        {
            Model.License Row = db.Licenses.FirstOrDefault();
            Row.OperationsNo = OperationsNo;
            db.SaveChanges();
        }
    }
}
