/*
 * Stores the names of the main printer and the barcode printer; the code treats the table as a
 * single settings row and reads and edits whichever row comes first.
 */
using System.Linq;
using TeldeLia.Data.Model;

namespace TeldeLia.Data.Services
{
    public class clsPrintersName
    {
        DBContext db;
        public clsPrintersName() 
        {
            this.db = new DBContext();
        }

        public IQueryable<PrintersName> Load_All()
        {
            return db.PrintersNames;
        }

        public void Insert(string PrinterNameMaster, string PrinterNameBarcode)
        {
            PrintersName NewRow = new PrintersName() 
            {
                PrinterNameMaster = PrinterNameMaster,
                PrinterNameBarcode = PrinterNameBarcode,
            };
            db.PrintersNames.Add(NewRow);
            db.SaveChanges();
        }

        /// <summary>
        /// Returns null until printer settings have been inserted.
        /// </summary>
        public PrintersName LoadFirst() 
        {
            return db.PrintersNames.FirstOrDefault();
        }

        /// <summary>
        /// Overwrites both names on the first row and stamps it with the session user and time, so
        /// it needs an existing row and a logged-in user.
        /// </summary>
        public void EditBy(string PrinterNameMaster,string PrinterNameBarcode) 
        {
            PrintersName Row= db.PrintersNames.FirstOrDefault();
            Row.PrinterNameMaster = PrinterNameMaster;
            Row.PrinterNameBarcode = PrinterNameBarcode;
            Row.ModifyBy = Session.user.UserId;
            Row.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }
    }
}
