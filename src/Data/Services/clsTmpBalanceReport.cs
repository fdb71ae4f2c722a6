/*
 * Holds scratch rows for a balance report, each tagged with Environment.MachineName, so several
 * computers can share the table while each sees only its own rows. Delete_All_By clears this
 * machine's rows, Create_By adds and saves one row per call, and Load_All_By reads them back.
 */
using TeldeLia.Data.Model;
using System;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsTmpBalanceReport
    {
        DBContext db;

        public clsTmpBalanceReport()
        {
            db = new DBContext();
        }

        #region Delete_All_By
        public void Delete_All_By()
        {
            IQueryable<TmpBalanceReport> rows = db.TmpBalanceReports.Where(w => w.MachineName == Environment.MachineName);
            db.TmpBalanceReports.RemoveRange(rows);
            db.SaveChanges();
        }
        #endregion

        #region Create_By
        /// <summary>
        /// Each call saves at once, which means one database round trip for every report line.
        /// </summary>
        public void Create_By(int JournalNo, DateTime AccountBalanceDate, string Directing, double ValueDebit, double ValueCredit, double Balance, string Notes, string AccountName)
        {
            TmpBalanceReport NewRow = new TmpBalanceReport()
            {
                MachineName = Environment.MachineName,
                JournalNo = JournalNo,
                AccountBalanceDate = AccountBalanceDate,
                Directing = Directing,
                ValueDebit = ValueDebit,
                ValueCredit = ValueCredit,
                Balance = Balance,
                Notes = Notes,
                AccountName = AccountName
            };

            db.TmpBalanceReports.Add(NewRow);
            db.SaveChanges();
        }
        #endregion

        #region Load_All_By
        /// <summary>
        /// Returns a deferred query filtered by machine name, so it reflects the rows present when
        /// it is enumerated.
        /// </summary>
        public IQueryable<TmpBalanceReport> Load_All_By()
        {
            return db.TmpBalanceReports.Where(w => w.MachineName == Environment.MachineName);
        }
        #endregion

    }
}
