/*
 * Links accessories to a device receipt as pairs of receipt id and accessory id. DeleteAllBy
 * removes every link of one receipt in a single save. Save adds a link only when the pair is
 * absent, so repeated calls with the same pair never create duplicates.
 */
using TeldeLia.Data.Model;
using System.Collections.Generic;
using System.Linq;


namespace TeldeLia.Data.Services
{
    public class clsDeviceReceiptAccessories
    {
        private DBContext db;
        public clsDeviceReceiptAccessories()
        {
            db = new DBContext();
        }

        public IQueryable<DeviceReceiptAccessory> LoadByDeviceReceiptId(int deviceReceiptId)
        {
            // Deferred and unordered; it runs when enumerated.
            return db.DeviceReceiptAccessories.Where(d => d.DeviceReceiptId == deviceReceiptId);
        }

        public void DeleteAllBy(int receiptId)
        {
            List<DeviceReceiptAccessory> f = db.DeviceReceiptAccessories.Where(d => d.DeviceReceiptId == receiptId).ToList();
            // Skips the save entirely when the receipt has no links.
            if (f.Count > 0)
            {
                db.DeviceReceiptAccessories.RemoveRange(f);
                db.SaveChanges();
            }
        }

        public void Save(int receiptId,int accessoriesId)
        {
            DeviceReceiptAccessory f = db.DeviceReceiptAccessories.Where(d => d.DeviceReceiptId == receiptId && d.AccessoriesId == accessoriesId).FirstOrDefault();
            if (f == null)
            {
                DeviceReceiptAccessory fa = new DeviceReceiptAccessory();
                fa.DeviceReceiptId = receiptId;
                fa.AccessoriesId = accessoriesId;
                fa.CreateBy = Session.user.UserId;
                fa.CreateOn = Session.Get_DateTimeNow();
                db.DeviceReceiptAccessories.Add(fa);
                db.SaveChanges();
            }
            else
            {
                // An existing pair is kept as it is, and only its modify stamps are refreshed.
                f.ModifyBy = Session.user.UserId;
                f.ModifyOn = Session.Get_DateTimeNow();
                db.SaveChanges();
            }
        }
    }
}
