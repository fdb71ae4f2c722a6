/*
 * Wraps the Customers table behind one database context per instance, giving sorted and single-row
 * lookups plus create, edit and delete calls that each save at once. Create_By treats the phone
 * number as the key, so calling it with a known phone renames that customer instead of adding a
 * row. Both it and Edit_By then pass the new name to the linked account through clsAccount when
 * AccountId is set. Writes stamp the user and time from Session, so Session.user must be set
 * before any of them is called.
 */
using TeldeLia.Data.Model;
using System.Collections.Generic;
using System.Linq;



namespace TeldeLia.Data.Services
{
    public class clsCustomer
    {
        private DBContext db;

        /// <summary>
        /// Static, so one value is shared by every instance and every caller.
        /// </summary>
        public static int custId { get; set; }
        public clsCustomer()
        {
            db = new DBContext();
        }

        /// <summary>
        /// The query is deferred: it runs when enumerated, against this instance's context, so the
        /// instance must still be alive at that point.
        /// </summary>
        public IQueryable<Customer> Load_All()
        {
            return db.Customers.OrderBy(c => c.CustName);
        }

        public Customer Load_By_Id(int CustId)
        {
            return db.Customers.Where(w => w.CustId == CustId).FirstOrDefault();
        }

        public Customer LoadByPhone(string CustPhone)
        {
            return db.Customers.Where(c => c.CustPhone == CustPhone).FirstOrDefault();
        }

        /// <summary>
        /// Returns the new CustId on insert, read after SaveChanges because the database assigns
        /// it, or the existing CustId when the phone is already stored. For example, a second call
        /// with the same phone and a new name returns the first call's id and only changes the
        /// name.
        /// </summary>
        public int Create_By(string CustPhone, string CustName)
        {
            Customer f = db.Customers.Where(w => w.CustPhone == CustPhone).FirstOrDefault();

            if (f == null)
            {
                Customer x = new Customer();
                x.CustPhone = CustPhone;
                x.CustName = CustName;
                x.CreateBy = Session.user.UserId;
                x.CreateOn = Session.Get_DateTimeNow();
                db.Customers.Add(x);
                db.SaveChanges();
                return x.CustId;
            }
            else
            {
                f.CustName = CustName;
                f.ModifyBy = Session.user.UserId;
                f.ModifyOn = Session.Get_DateTimeNow();
                db.SaveChanges();
                if (f.AccountId != null)
                {
                    clsAccount c = new clsAccount();
                    c.Edit_Name((int)f.AccountId, CustName);
                }

                return f.CustId;
            }


        }

        public void EditAccountId(int CustId, int AccountId)
        {
            Customer f = db.Customers.Where(w => w.CustId == CustId).FirstOrDefault();
            f.AccountId = AccountId;
            f.ModifyBy = Session.user.UserId;
            f.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }

        public void Edit_By(int CustId, string CustPhone, string CustName)
        {
            Customer f = db.Customers.Where(w => w.CustId == CustId).FirstOrDefault();
            f.CustPhone = CustPhone;
            f.CustName = CustName;
            f.ModifyBy = Session.user.UserId;
            f.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();

            if (f.AccountId != null)
            {
                clsAccount c = new clsAccount();
                c.Edit_Name((int)f.AccountId, CustName);
            }
        }

        public void Delete_By(int CustId)
        {
            Customer f = db.Customers.Where(w => w.CustId == CustId).FirstOrDefault();
            db.Customers.Remove(f);
            db.SaveChanges();
        }


    }
}
