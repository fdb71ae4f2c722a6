/*
 * Stores device repair receipts, keyed for saving by their receipt number rather than their
 * database id. Save inserts when no receipt carries the given number and otherwise overwrites the
 * row it found, returning the database id in both cases. EditStatus and EditJournalId change one
 * field on a receipt found by id and do nothing when it is missing. Lookups that list or pick
 * receipts order by receipt number, highest first.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsDeviceReceipt
    {
        private DBContext db;

        public clsDeviceReceipt()
        {
            db = new DBContext();
        }

        /// <summary>
        /// Static: one value shared across all instances and callers.
        /// </summary>
        public static int deviceReceiptId { get; set; }

        public IQueryable<DeviceReceipt> LoadAll()
        {
            // Deferred query ordered by ReceiptNo descending; it executes later through this
            // instance's context.
            return db.DeviceReceipts.OrderByDescending(d => d.ReceiptNo);
        }

        public DeviceReceipt LoadById(int deviceReceiptId)
        {
            return db.DeviceReceipts.Where(d => d.DeviceReceiptId == deviceReceiptId).FirstOrDefault();
        }

        /// <summary>
        /// Returns the receipt with the highest ReceiptNo, or null when the table is empty.
        /// </summary>
        public DeviceReceipt LoadLastReceiptNo()
        {
            return db.DeviceReceipts.OrderByDescending(d => d.ReceiptNo).FirstOrDefault();
        }

        public DeviceReceipt LoadByReceiptNo(int receiptNo)
        {
            return db.DeviceReceipts.Where(d => d.ReceiptNo == receiptNo).FirstOrDefault();
        }

        public int Save(int ReceiptNo, System.DateTime ReceiptDate, int CustId,
            int DeviceTypeId, string Model, string SerialNo, string SecretNo, string Problem,
            string Notes, System.DateTime DeliveryDate, int StatusId, int? TheTechnicianId, string NotesTechnicanReport,
            string NotesFinal, System.DateTime? WarrantyDate, System.DateTime? DeliveryDateActual, bool Delivery)
        {
            // Whether a receipt with this ReceiptNo exists decides between the insert and update
            // branches below.
            DeviceReceipt f = db.DeviceReceipts.Where(d => d.ReceiptNo == ReceiptNo).FirstOrDefault();
            System.DateTime? dActual = null;
            System.DateTime now = Session.Get_DateTimeNow();
            // Keeps only the calendar day of the given actual delivery date and takes the time of
            // day from now. For example, a date at midnight saved when the clock reads 14:05:30 is
            // stored as that day at 14:05:30. A null input stays null, and on update that clears
            // the stored value.
            if (DeliveryDateActual != null)
                dActual = new System.DateTime(DeliveryDateActual.Value.Year, DeliveryDateActual.Value.Month, DeliveryDateActual.Value.Day,
                    now.Hour, now.Minute, now.Second);
            if (f == null)
            {
                DeviceReceipt d = new DeviceReceipt();
                d.ReceiptNo = ReceiptNo;
                d.ReceiptDate = ReceiptDate;
                d.CustId = CustId;
                d.DeviceTypeId = DeviceTypeId;
                d.Model = Model;
                d.SerialNo = SerialNo;
                d.SecretNo = SecretNo;
                d.Problem = Problem;
                d.Notes = Notes;
                d.DeliveryDate = DeliveryDate;
                // On insert the StatusId argument is not used, and technician, report, final notes
                // and warranty stay unset; only the update branch writes those fields.
                d.StatusId = 1; //new
                d.DeliveryDateActual = dActual;
                d.CreateBy = Session.user.UserId;
                d.CreateOn = Session.Get_DateTimeNow();
                db.DeviceReceipts.Add(d);
                db.SaveChanges();
                return d.DeviceReceiptId;
            }
            else
            {
                f.ReceiptDate = ReceiptDate;
                f.CustId = CustId;
                f.DeviceTypeId = DeviceTypeId;
                f.Model = Model;
                f.SerialNo = SerialNo;
                f.SecretNo = SecretNo;
                f.Problem = Problem;
                f.Notes = Notes;
                f.DeliveryDate = DeliveryDate;
                f.StatusId = StatusId;
                f.TheTechnicianId = TheTechnicianId;
                f.NotesTechnicanReport = NotesTechnicanReport;
                f.NotesFinal = NotesFinal;
                f.WarrantyDate = WarrantyDate;
                f.DeliveryDateActual = dActual;
                f.ModifyBy = Session.user.UserId;
                f.ModifyOn = Session.Get_DateTimeNow();
                db.SaveChanges();
                // Returns the id of the existing row; ReceiptNo itself is never changed on update.
                return f.DeviceReceiptId;
            }
        }

        public void EditStatus(int DeviceReceiptId, int StatusId)
        {
            DeviceReceipt f = db.DeviceReceipts.Where(d => d.DeviceReceiptId == DeviceReceiptId).FirstOrDefault();
            if (f != null)
            {
                f.StatusId = StatusId;
                f.ModifyBy = Session.user.UserId;
                f.ModifyOn = Session.Get_DateTimeNow();
                db.SaveChanges();
            }
        }

        public void EditJournalId(int DeviceReceiptId, int JournalId)
        {
            DeviceReceipt f = db.DeviceReceipts.Where(d => d.DeviceReceiptId == DeviceReceiptId).FirstOrDefault();
            if (f != null)
            {
                f.JournalId = JournalId;
                f.ModifyBy = Session.user.UserId;
                f.ModifyOn = Session.Get_DateTimeNow();
                db.SaveChanges();
            }
        }
    }
}
