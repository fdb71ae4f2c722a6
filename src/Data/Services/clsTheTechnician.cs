/*
 * Maintains the technician list: it creates a technician only when the name is not already
 * present, looks one up, renames it and deletes it by id. Every write except delete stamps audit
 * fields from Session and so needs a logged-in user.
 */
using TeldeLia.Data.Model;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsTheTechnician
    {
        DBContext db;
        public clsTheTechnician()
        {
            this.db = new DBContext();
        }

        public IQueryable<TheTechnician> Load_All()
        {
            return db.TheTechnicians;
        }

        /// <summary>
        /// Returns false without saving when a technician with exactly this name exists; otherwise
        /// it inserts the technician and returns true.
        /// </summary>
        public bool Create_By(string TheTechnicianName)
        {
            TheTechnician Row = db.TheTechnicians.Where(w => w.TheTechnicianName == TheTechnicianName).FirstOrDefault();
            if (Row == null)
            {
                TheTechnician NewRow = new TheTechnician()
                {
                    TheTechnicianName = TheTechnicianName,
                    CreateBy = Session.user.UserId,
                    CreateOn = Session.Get_DateTimeNow()
                };
                db.TheTechnicians.Add(NewRow);
                db.SaveChanges();
                
                return true;
            }

            return false;
        }

        public TheTechnician Load_By_Id(int TheTechnicianId)
        {
            return db.TheTechnicians.Where(w => w.TheTechnicianId == TheTechnicianId).FirstOrDefault();
        }

        /// <summary>
        /// Renames without checking that the new name is unused, so the name check in Create_By
        /// covers only the rows it adds.
        /// </summary>
        public void Edit_By(int TheTechnicianId, string TheTechnicianName)
        {
            TheTechnician Row = db.TheTechnicians.Where(w => w.TheTechnicianId == TheTechnicianId).FirstOrDefault();
            Row.TheTechnicianName = TheTechnicianName;
            Row.ModifyBy = Session.user.UserId;
            Row.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }

        /// <summary>
        /// Expects the id to exist, and the removal is saved immediately.
        /// </summary>
        public void Delete_By(int TheTechnicianId)
        {
            TheTechnician Row= db.TheTechnicians.Where(w => w.TheTechnicianId == TheTechnicianId).FirstOrDefault();
            db.TheTechnicians.Remove(Row);
            db.SaveChanges();
        }

    }
}
