/*
 * Manages revenue-or-expense entries, each tied to a payment type and optionally to an account.
 * Insert adds a row unconditionally, while Create_By first looks the name up and adds a row only
 * when the name is new, reporting the id either way. Edit_By, Delete_By and EditAccountId load a
 * row by id and change it in the same DBContext owned by the instance, so they expect that id to
 * exist.
 */
using TeldeLia.Data.Model;
using System.Collections.Generic;
using System.Linq;
using System.Web;


namespace TeldeLia.Data.Services
{
    public class clsRevenueORExpenses
    {
        DBContext db;
        public clsRevenueORExpenses()
        {
            this.db = new DBContext();
        }

        #region Load_All
        public IQueryable<RevenueORExpens> Load_All()
        {
            return db.RevenueORExpenses;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Adds a row without checking for a duplicate name and without audit fields, and AccountId
        /// may stay null.
        /// </summary>
        public void Insert(int PaymentTypeId, string RevenueORExpensesName , int? AccountId = null)
        {
            RevenueORExpens NewRow = new RevenueORExpens()
            {
                PaymentTypeId = PaymentTypeId,
                RevenueORExpensesName = RevenueORExpensesName,
                AccountId= AccountId
            };
            db.RevenueORExpenses.Add(NewRow);
            db.SaveChanges();
        }
        #endregion

        #region Create_By
        /// <summary>
        /// Returns true with the new id when the name is new, or false with the existing row's id
        /// when a row already has exactly this name, leaving that row unchanged. Example: two calls
        /// with the same name return true and then false, and both give the same id.
        /// </summary>
        public bool Create_By(int PaymentTypeId, string RevenueORExpensesName, out int RevenueORExpensesId)
        {
            RevenueORExpens Row = db.RevenueORExpenses.Where(w => w.RevenueORExpensesName == RevenueORExpensesName).FirstOrDefault();
            if (Row == null)
            {
                // Building the row reads Session.user, so when no user is logged in the
                // initializer throws before Add and the catch inserts the row without CreateBy and
                // CreateOn.
                try
                {
                    RevenueORExpens NewRow = new RevenueORExpens()
                    {
                        PaymentTypeId = PaymentTypeId,
                        RevenueORExpensesName = RevenueORExpensesName,
                        CreateBy= Session.user.UserId,
                        CreateOn= Session.Get_DateTimeNow()
                    };
                    db.RevenueORExpenses.Add(NewRow);
                    db.SaveChanges();
                    RevenueORExpensesId = NewRow.RevenueORExpensesId;
                }
                catch
                {
                    RevenueORExpens NewRow = new RevenueORExpens()
                    {
                        PaymentTypeId = PaymentTypeId,
                        RevenueORExpensesName = RevenueORExpensesName
                    };
                    db.RevenueORExpenses.Add(NewRow);
                    db.SaveChanges();
                    RevenueORExpensesId = NewRow.RevenueORExpensesId;
                }

                return true;
            }
            RevenueORExpensesId = Row.RevenueORExpensesId;
            return false;
        }
        #endregion

        #region Load_By_Id
        public RevenueORExpens Load_By_Id(int RevenueORExpensesId)
        {
            return db.RevenueORExpenses.Where(w => w.RevenueORExpensesId == RevenueORExpensesId).FirstOrDefault();
        }
        #endregion

        #region Edit_By
        /// <summary>
        /// Replaces the payment type and the name and stamps ModifyBy and ModifyOn from the
        /// session; it does not check the new name against other rows.
        /// </summary>
        public void Edit_By(int RevenueORExpensesId, int PaymentTypeId, string RevenueORExpensesName)
        {
            RevenueORExpens Row = db.RevenueORExpenses.Where(w => w.RevenueORExpensesId == RevenueORExpensesId).FirstOrDefault();
            Row.PaymentTypeId = PaymentTypeId;
            Row.RevenueORExpensesName = RevenueORExpensesName;
            Row.ModifyBy = Session.user.UserId;
            Row.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }
        #endregion

        #region Delete_By
        /// <summary>
        /// Removes the row found by id and saves at once.
        /// </summary>
        public void Delete_By(int RevenueORExpensesId) 
        {
            RevenueORExpens Row = db.RevenueORExpenses.Where(w => w.RevenueORExpensesId == RevenueORExpensesId).FirstOrDefault();
            db.RevenueORExpenses.Remove(Row);
            db.SaveChanges();
        }
        #endregion

        #region EditAccountId
        /// <summary>
        /// Links the entry to an account, and leaves the audit fields unchanged for this change.
        /// </summary>
        public void EditAccountId(int RevenueORExpensesId,int AccountId)
        {
            RevenueORExpens Row = db.RevenueORExpenses.Where(w => w.RevenueORExpensesId == RevenueORExpensesId).FirstOrDefault();
            Row.AccountId = AccountId;
            db.SaveChanges();
        }
        #endregion

    }
}
