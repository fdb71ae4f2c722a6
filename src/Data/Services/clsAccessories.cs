/*
 * Creates, reads, updates and deletes accessory records through one DBContext that each instance
 * keeps for its lifetime, so entities loaded by one call stay tracked for later saves on that
 * instance. Create and edit stamp records with Session.user's id and the current local time, so
 * Session.user must be set first.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsAccessories
    {
        private DBContext db; 

        public clsAccessories()
        {
            db = new DBContext();
        }

        /// <summary>
        /// The query is returned unexecuted and runs against this instance's context only when
        /// enumerated.
        /// </summary>
        public IQueryable<Accessory> Load_All()
        {
            return db.Accessories.OrderBy(a => a.AccessoriesName);
        }
        /// <summary>
        /// Returns false without saving when a record with this exact name already exists;
        /// otherwise it adds the record and returns true.
        /// </summary>
        public bool Create_By(string AccessoriesName)
        {
            Accessory accessory = db.Accessories.Where(w => w.AccessoriesName == AccessoriesName).FirstOrDefault();
            if (accessory == null)
            {
                Accessory d = new Accessory
                {
                    AccessoriesName = AccessoriesName,
                    CreateBy = Session.user.UserId,
                    CreateOn = Session.Get_DateTimeNow()
                };
                db.Accessories.Add(d);
                db.SaveChanges();
                return true;
            }
            else
            {
                return false;
            }
        }

        public Accessory Load_By_Id(int AccessoriesId)
        {
            return db.Accessories.Where(w => w.AccessoriesId == AccessoriesId).FirstOrDefault();
        }

        public void Edit_By(int AccessoriesId, string AccessoriesName)
        {
            // If no record has this id, d is null and the next line throws NullReferenceException.
            Accessory d = db.Accessories.Where(w => w.AccessoriesId == AccessoriesId).FirstOrDefault();
            d.AccessoriesName = AccessoriesName;
            d.ModifyBy = Session.user.UserId;
            d.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }

        public void Delete_By(int AccessoriesId)
        {
            Accessory d = db.Accessories.Where(w => w.AccessoriesId == AccessoriesId).FirstOrDefault();
            db.Accessories.Remove(d);
            db.SaveChanges();
        }
    }
}
