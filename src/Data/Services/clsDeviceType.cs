/*
 * Maintains the list of device types by name through one database context per instance. Create_By
 * refuses a name that already exists and reports this by returning false. Edits and deletes look
 * the row up by id and save immediately, stamping the user from Session.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsDeviceType
    {
        private DBContext db;

        public clsDeviceType()
        {
            db = new DBContext();
        }

        public IQueryable<DeviceType> Load_All()
        {
            // Sorted by name; the query runs when it is enumerated.
            return db.DeviceTypes.OrderBy(d=>d.DeviceTypeName);
        }

        public bool Create_By(string DeviceTypeName)
        {
            // The name comparison is evaluated by the database, so its collation decides whether
            // names that differ only in case count as duplicates.
            DeviceType f = db.DeviceTypes.Where(w => w.DeviceTypeName == DeviceTypeName).FirstOrDefault();

            if (f == null)
            {
                DeviceType x = new DeviceType();
                x.DeviceTypeName = DeviceTypeName;
                x.CreateBy = Session.user.UserId;
                x.CreateOn = Session.Get_DateTimeNow();
                db.DeviceTypes.Add(x);
                db.SaveChanges();
                return true;
            }
            else
            {
                return false;
            }
        }

        public DeviceType Load_By_Id(int DeviceTypeId)
        {
            return db.DeviceTypes.Where(w => w.DeviceTypeId == DeviceTypeId).FirstOrDefault();
        }

        /// <summary>
        /// Unlike Create_By, this does not check whether the new name is already used by another
        /// type.
        /// </summary>
        public void Edit_By(int DeviceTypeId, string DeviceTypeName)
        {
            DeviceType f = db.DeviceTypes.Where(w => w.DeviceTypeId == DeviceTypeId).FirstOrDefault();
            f.DeviceTypeName = DeviceTypeName;
            f.ModifyBy = Session.user.UserId;
            f.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }

        public void Delete_By(int DeviceTypeId)
        {
            DeviceType f = db.DeviceTypes.Where(w => w.DeviceTypeId == DeviceTypeId).FirstOrDefault();
            db.DeviceTypes.Remove(f);
            db.SaveChanges();
        }


    }
}
