/*
 * Creates, finds and deletes journal entries that are numbered per company. Create_By gives each
 * new entry the next number after the company's highest one. DeleteByJournalId removes an entry
 * together with its balance, debit and credit rows through their own services. The static
 * properties are shared by every caller rather than held per instance.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsJournal
    {
        private DBContext db;

        static public bool balance { get; set; }

        static public string status { get; set; }
        static public double value { get; set; }

        public clsJournal()
        {
            db = new DBContext();
        }

        /// <summary>
        /// Uses a short-lived context of its own, so it can be called without an instance; the
        /// entity is returned after that context is disposed.
        /// </summary>
        public static Journal Load_By_JournalNo(int CompanyId, int JournalNo)
        {
            using (DBContext DB = new DBContext())
            {
                return DB.Journals.Where(w => w.CompanyId == CompanyId && w.JournalNo == JournalNo).FirstOrDefault();
            }
        }

        public int Create_By(int CompanyId, System.DateTime JournalDate, string Notes, int? DeviceReceiptId = null)
        {

            int JN = 0;
            // The new number is the company's highest JournalNo plus one: a company whose last
            // entry is 7 gets 8, and one with no entries gets 0, which is the number
            // Load_By_Company_First_Balance looks for.
            Journal j = db.Journals.Where(w => w.CompanyId == CompanyId).OrderByDescending(o => o.JournalNo).FirstOrDefault();
            if (j != null)
            {
                JN = j.JournalNo + 1;
            }

            // Without a logged-in user the entry is still created, with CreateBy and CreateOn left
            // null.
            int? UserId = null;
            System.DateTime? CreateOn = null;
            if (Session.user != null)
            {
                UserId = Session.user.UserId;
                CreateOn = Session.Get_DateTimeNow();
            }

            Journal f = new Journal();
            f.CompanyId = CompanyId;
            f.JournalNo = JN;
            f.JournalDate = JournalDate;
            f.Notes = Notes;
            f.DeviceReceiptId = DeviceReceiptId;
            f.CreateBy = UserId;
            f.CreateOn = CreateOn;
            db.Journals.Add(f);
            db.SaveChanges();
            return f.JournalId;
        }

        public void DeleteByJournalId(int JournalId)
        {
            Journal f = db.Journals.Where(w => w.JournalId == JournalId).FirstOrDefault();
            if (f != null)
            {
                // Dependent rows are removed first, each through its own context and save, so none
                // is left pointing at a removed journal.
                new clsAccountBalance().DeleteByJournalId(JournalId);

                new clsJournalDebit().DeleteByJournalId(JournalId);
                new clsJournalCredit().DeleteByJournalId(JournalId);

                db.Journals.Remove(f);
                db.SaveChanges();

            }
        }

        public Journal Load_By_Id(int JournalId)
        {
            return db.Journals.Where(w => w.JournalId == JournalId).FirstOrDefault();
        }

        public Journal Load_By_Company_First_Balance(int CompanyId)
        {
            return db.Journals.Where(w => w.CompanyId == CompanyId && w.JournalNo == 0).FirstOrDefault();
        }



    }
}
