/*
 * Stores, finds, renames and deletes chart-of-accounts rows through a DBContext that each instance
 * creates for itself. Creation skips a name the company already uses. A new account flags its
 * parent as having sub-accounts. When the company has journal number 0, creation also posts a
 * zero-valued opening line on the debit or credit side, chosen by the nature string. The debit and
 * credit listings return only accounts whose UnderAccount is still false, so flagging a parent
 * removes it from both lists.
 */
using TeldeLia.Data.Model;
using System;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsAccount
    {
        /// <summary>
        /// Entities loaded here are tracked only by this instance's context, so an entity must be
        /// edited and saved through the instance that loaded it.
        /// </summary>
        private DBContext db;
        public clsAccount()
        {
            db = new DBContext();
        }

        /// <summary>
        /// Deferred and unfiltered across all companies; the query runs only when enumerated.
        /// </summary>
        public IQueryable<Account> Load_All()
        {
            return db.Accounts;
        }

        public int Create_By(int CompanyId, int? AccountIdBefore, string AccountCode, int Code
            , string AccountName, int LevelNo, string NatureAccount, string PlaceDeportation, DateTime StartDate)
        {
            // Duplicate guard on company plus name only: a name already used in the company
            // returns the existing id, and nothing is created, flagged or posted, even if the
            // parent or code differ.
            var a = db.Accounts.Where(w => w.CompanyId == CompanyId && w.AccountName == AccountName).FirstOrDefault();
            if (a == null)
            {
                int? userId = null;
                DateTime? datetime = null;
                // With no logged-in user the audit fields stay null instead of failing.
                if (Session.user != null)
                {
                    userId = Session.user.UserId;
                    datetime = Session.Get_DateTimeNow();
                }

                var account = new Account()
                {
                    CompanyId = CompanyId,
                    AccountIdBefore2AccountId = AccountIdBefore,
                    AccountCode = AccountCode,
                    Code = Code,
                    AccountName = AccountName,
                    LevelNo = LevelNo,
                    NatureAccount = NatureAccount,
                    PlaceDeportation = PlaceDeportation,
                    UnderAccount = false,
                    CreateBy = userId,
                    CreateOn = datetime
                };
                db.Accounts.Add(account);
                // Saved before the follow-up steps because the database-generated AccountId is
                // needed for the opening journal line.
                db.SaveChanges();

                if (AccountIdBefore != null)
                {
                    // Marks the parent as having sub-accounts, which drops it from Load_All_Debit
                    // and Load_All_Credit.
                    Edit_UnderAccount_True(AccountIdBefore.Value);
                }

                // If the company has no journal number 0, no opening line is posted.
                var journal = clsJournal.Load_By_JournalNo(CompanyId, 0);
                if (journal != null)
                {
                    // Only the exact debit string goes to the debit side; any other value, null
                    // included, posts a credit line of 0 dated StartDate.
                    if (NatureAccount == "مدين")
                    {
                        var clsJournalDebit = new clsJournalDebit();
                        clsJournalDebit.Create_By(CompanyId, journal.JournalId, account.AccountId, 0, StartDate, null);
                    }
                    else
                    {
                        var clsJournalCredit = new clsJournalCredit();
                        clsJournalCredit.Create_By(CompanyId, journal.JournalId, account.AccountId, 0, StartDate, null);
                    }
                }
                
                return account.AccountId;
            }
            else
            {
                return a.AccountId;
            }
        }

        public void Edit_UnderAccount_True(int AccountId)
        {
            var a = db.Accounts.Where(w => w.AccountId == AccountId).FirstOrDefault();
            // Saves only when the flag actually changes, so repeated calls for the same parent
            // cost one lookup each.
            if (a != null && a.UnderAccount == false)
            {
                a.UnderAccount = true;
                db.SaveChanges();
            }
        }

        public Account Load_By_AccountId(int CompanyId, int AccountId)
        {
            return db.Accounts.Where(w => w.CompanyId == CompanyId && w.AccountId == AccountId).FirstOrDefault();
        }

        public Account Load_By_AccountCode(int CompanyId, string AccountCode)
        {
            return db.Accounts.Where(w => w.CompanyId == CompanyId && w.AccountCode == AccountCode).FirstOrDefault();
        }

        public IQueryable<Account> Load_All_Debit(int CompanyId)
        {
            // Leaf accounts of debit nature only; the credit query below applies the same rule to
            // the credit string.
            return db.Accounts.Where(w => w.CompanyId == CompanyId && w.NatureAccount == "مدين" && w.UnderAccount == false);
        }

        public IQueryable<Account> Load_All_Credit(int CompanyId)
        {
            return db.Accounts.Where(w => w.CompanyId == CompanyId && w.NatureAccount == "دائن" && w.UnderAccount == false);
        }

        public void Edit_Name(int AccountId, string AccountName)
        {
            var account = db.Accounts.Where(w => w.AccountId == AccountId).FirstOrDefault();
            if (account != null)
            {
                account.AccountName = AccountName;
                // Expects a logged-in user, since the modify audit fields are read from
                // Session.user.
                account.ModifyBy = Session.user.UserId;
                account.ModifyOn = Session.Get_DateTimeNow();
                db.SaveChanges();
            }
        }

        public Account Load_Last_Before(byte CompanyId, int? AccountIdBefore)
        {
            // Picks the child with the highest Code under the given parent; with siblings coded 1,
            // 2 and 5 it returns the one coded 5, or null when there are none.
            return db.Accounts.Where(w => w.CompanyId == CompanyId && w.AccountIdBefore2AccountId == AccountIdBefore)
                .OrderByDescending(o => o.Code).FirstOrDefault();
        }

        public Account Load_By_BeforeId(byte CompanyId, int AccountIdBefore)
        {
            // Returns one child of the parent with no ordering, or null, so it can answer whether
            // the parent has any children.
            return db.Accounts.Where(w => w.CompanyId == CompanyId && w.AccountIdBefore2AccountId == AccountIdBefore)
                .FirstOrDefault();
        }

        public void Delete_By(int AccountId)
        {
            // A missing id does nothing; only the account row is removed and the parent's
            // UnderAccount flag is left unchanged.
            Account account = db.Accounts.Where(w => w.AccountId == AccountId).FirstOrDefault();
            if (account != null)
            {
                db.Accounts.Remove(account);
                db.SaveChanges();
            }
        }
    }
}
