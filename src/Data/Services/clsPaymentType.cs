/*
 * Reads and adds payment types through a DBContext owned by the instance; Load_All returns the
 * live set, which callers can filter further before it runs.
 */
using TeldeLia.Data.Model;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsPaymentType
    {
        DBContext db;
        public clsPaymentType() 
        {
            this.db = new DBContext();
        }

        public IQueryable<PaymentType> Load_All()
        {
            return db.PaymentTypes;
        }
        public void Insert(string PaymentTypeName)
        {
            PaymentType NewRow = new PaymentType() 
            {
                PaymentTypeName = PaymentTypeName
            };
            db.PaymentTypes.Add(NewRow);
            db.SaveChanges();
        }

        /// <summary>
        /// Returns null when no payment type has this id.
        /// </summary>
        public PaymentType Load_By_Id(int PaymentTypeId)
        {
            return db.PaymentTypes.Where(w => w.PaymentTypeId == PaymentTypeId).FirstOrDefault();
        }

    }
}
