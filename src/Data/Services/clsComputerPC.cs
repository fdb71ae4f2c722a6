/*
 * Registers machines by serial number in its own context. CreateBy adds only serials not yet
 * stored, starting each with an empty EncryptionString that UpdateEncryptionString later fills.
 * Each method does nothing when the serial's state does not fit: create on a known serial, update
 * on an unknown one. Two static properties hold a name and serial shared by the whole process, and
 * no method here sets them.
 */
using TeldeLia.Data.Model;
using System;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsComputerPC
    {
        /// <summary>
        /// Static, so one value is shared by every instance and thread in the process.
        /// </summary>
        public static String computerPCName { get; set; }
        public static String serialNumber { get; set; }

        private DBContext db;
        public clsComputerPC()
        {
            db = new DBContext();
        }

        public ComputerPC LoadBy(string SerialNumber)
        {
            return db.ComputerPCs.Where(w => w.SerialNumber == SerialNumber).FirstOrDefault();
        }

        public void CreateBy(string ComputerPCName, string SerialNumber, string OldEncryption)
        {
            var computer = db.ComputerPCs.Where(w => w.SerialNumber == SerialNumber).FirstOrDefault();
            if (computer == null)
            {
                // EncryptionString starts as an empty string instead of null; OldEncryption is
                // stored exactly as passed.
                var computerPC = new ComputerPC()
                {
                    ComputerPCName = ComputerPCName,
                    SerialNumber = SerialNumber,
                    OldEncryption = OldEncryption,
                    EncryptionString = ""
                };
                db.ComputerPCs.Add(computerPC);
                db.SaveChanges();
            }
        }

        public void UpdateEncryptionString(string SerialNumber, String EncryptionString)
        {
            // An unregistered serial is ignored, so CreateBy has to run before this call has any
            // effect.
            var computerPC = db.ComputerPCs.Where(w => w.SerialNumber == SerialNumber).FirstOrDefault();
            if (computerPC != null)
            {
                computerPC.EncryptionString = EncryptionString;
                db.SaveChanges();
            }
        }

    }
}
