/*
 * Records the debit lines of a journal and keeps account balances in step with them. Create_By
 * saves a JournalDebit row first so that its generated id exists, then AccountBalanceCreate posts
 * a balance movement to that account and to every account above it through the
 * AccountIdBefore2AccountId chain, signing the value by each account's nature. EditValueByWord and
 * EditFirst_By change a saved line and then push the new value into the balance rows linked to it.
 * Each instance owns one DBContext, while clsAccount and clsAccountBalance are created anew on
 * every call.
 */
using TeldeLia.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace TeldeLia.Data.Services
{
    public class clsJournalDebit
    {
        /// <summary>
        /// The instance keeps this context for its whole lifetime, and every query and save in the
        /// class goes through it, so loaded rows stay tracked between calls on the same instance.
        /// </summary>
        DBContext db;

        public clsJournalDebit()
        {
            this.db = new DBContext();
        }

        #region Create_By
        /// <summary>
        /// StartDate becomes the balance date, and Word is an optional tag that LoadByWord,
        /// EditValueByWord and LoadDirecting later match on.
        /// </summary>
        public void Create_By(int CompanyId, int JournalId, int AccountId, double Value, DateTime StartDate, string Word = null)
        {
            int? UserId = null;
            DateTime? CreateOn = null;
            // When no user is logged in the line is still saved, with CreateBy and CreateOn left
            // null.
            if (Session.user != null)
            {
                UserId = Session.user.UserId;
                CreateOn = Session.Get_DateTimeNow();
            }

            JournalDebit NewRow = new JournalDebit()
            {
                JournalId = JournalId,
                AccountId = AccountId,
                Value = Value,
                Word = Word,
                CreateBy = UserId,
                CreateOn = CreateOn
            };
            db.JournalDebits.Add(NewRow);
            // This save fills NewRow.JournalDebitId, which the balance rows written below need as
            // their link back to this line.
            db.SaveChanges();

            AccountBalanceCreate(CompanyId, JournalId, AccountId, StartDate, Value, NewRow.JournalDebitId, null);

        }
        #endregion

        #region AccountBalanceCreate
        /// <summary>
        /// Walks from AccountId up through each parent and writes one balance row per account, all
        /// with the same date, journal and line ids; an account that does not load for the company
        /// ends the walk. For example, posting 100 to an account with parent P, where P has no
        /// parent, gives two rows, each +100 or -100 depending on that account's own nature.
        /// </summary>
        public void AccountBalanceCreate(int CompanyId, int JournalId, int AccountId, DateTime DateNow, double Value, int? JournalDebitId, int? JournalCreditId)
        {
            int? AccountId2 = AccountId;
            do
            {
                Account account = new clsAccount().Load_By_AccountId(CompanyId, AccountId2.Value);
                if (account != null)
                {
                    double Value2=0;
                    // An account whose nature equals this literal stores the value as given, and
                    // any other nature stores its negation; Value2 keeps that signed amount for
                    // the extra posting below.
                    if (account.NatureAccount == "مدين")
                    {
                        new clsAccountBalance().Create_By(AccountId2.Value, DateNow, Value, JournalId, JournalDebitId, JournalCreditId);
                        Value2 = Value;
                    }
                    else
                    {
                        new clsAccountBalance().Create_By(AccountId2.Value, DateNow, -Value, JournalId, JournalDebitId, JournalCreditId);
                        Value2 = -Value;
                    }

                    // Accounts with code 4 or 6 also post Value2 into the account coded 3-2-2 by
                    // calling this method again, so that account and its parents get rows too, and
                    // each is signed again by its own nature. Example: a code 4 account with the
                    // other nature and Value 100 passes -100, and a 3-2-2 account of that same
                    // nature then stores +100.
                    if (account.AccountCode == "4" || account.AccountCode == "6")
                    {
                        Account account2 = new clsAccount().Load_By_AccountCode(CompanyId, "3-2-2");
                        if (account2 != null)
                        {
                            AccountBalanceCreate(CompanyId, JournalId, account2.AccountId, DateNow, Value2, JournalDebitId, JournalCreditId);
                        }
                    }
                    else if (account.AccountCode == "5")
                    {
                        // Code 5 sends the same signed amount to 3-2-2 through clsJournalCredit's
                        // static AccountBalanceCreate instead of this debit routine.
                        Account account2 = new clsAccount().Load_By_AccountCode(CompanyId, "3-2-2");
                        if (account2 != null)
                        {
                            clsJournalCredit.AccountBalanceCreate(CompanyId, JournalId, account2.AccountId, DateNow, Value2, JournalDebitId, JournalCreditId);
                        }
                    }

                    // Moves to the parent account; a null parent ends the loop after this account.
                    AccountId2 = account.AccountIdBefore2AccountId;
                }
                else AccountId2 = null;
            } while (AccountId2 != null);
        }
        #endregion

        #region LoadByWord
        /// <summary>
        /// Returns the first line in the journal that carries this Word, or null when none does.
        /// </summary>
        public JournalDebit LoadByWord(int JournalId, string Word)
        {
            return db.JournalDebits.Where(w => w.JournalId == JournalId &&
            w.Word == Word).FirstOrDefault();
        }
        #endregion

        #region EditValueByWord
        /// <summary>
        /// Changes the first matching line's value and then the balance rows tied to its id,
        /// leaving the line's audit fields as they are; it returns false and changes nothing when
        /// no line matches.
        /// </summary>
        public bool EditValueByWord(int JournalId, string Word, double Value)
        {
            JournalDebit Row = db.JournalDebits.Where(w => w.JournalId == JournalId &&
           w.Word == Word).FirstOrDefault();
            if (Row != null)
            {
                Row.Value = Value;
                db.SaveChanges();

                // The balance rows are updated only after the line's own save has succeeded.
                new clsAccountBalance().EditValuesByJournalDebitId(Row.JournalDebitId, Value);

                return true;
            }

            return false;
        }
        #endregion

        #region LoadById
        public JournalDebit LoadById(int JournalDebitId)
        {
            return db.JournalDebits.Where(w => w.JournalDebitId == JournalDebitId).FirstOrDefault();
        }
        #endregion

        #region LoadDirecting
        /// <summary>
        /// Matches on journal, value and Word together, so the stored double must equal Value
        /// exactly.
        /// </summary>
        public JournalDebit LoadDirecting(int JournalId, double Value, string Word)
        {
            return db.JournalDebits.Where(w => w.JournalId == JournalId &&
            w.Value == Value && w.Word == Word).FirstOrDefault();
        }
        #endregion

        #region DeleteByJournalId
        /// <summary>
        /// Removes every debit line of the journal in one save, but this method leaves the balance
        /// rows alone.
        /// </summary>
        public void DeleteByJournalId(int JournalId)
        {
            List<JournalDebit> rows = db.JournalDebits.Where(w => w.JournalId == JournalId).ToList();
            if (rows != null && rows.Count > 0)
            {
                db.JournalDebits.RemoveRange(rows);
                db.SaveChanges();
            }
        }
        #endregion

        #region Load_All_ByJournalId
        /// <summary>
        /// Returns a deferred query ordered by AccountId, which runs against this instance's
        /// context when it is enumerated.
        /// </summary>
        public IQueryable<JournalDebit> Load_All_ByJournalId(int JournalId) 
        {
            return db.JournalDebits.Where(w => w.JournalId == JournalId).OrderBy(o => o.AccountId);
        }
        #endregion

        #region EditFirst_By
        /// <summary>
        /// Updates the line for AccountId in journal 1 and the balance row for that account and
        /// each of its parents, using company 1 for the account lookups; it needs an existing line
        /// and a logged-in user.
        /// </summary>
        public void EditFirst_By(int AccountId , double NewValue , DateTime ModifyOn) 
        {
            JournalDebit Row = db.JournalDebits.Where(w => w.JournalId == 1 && w.AccountId == AccountId).FirstOrDefault();
            Row.Value = NewValue;
            Row.ModifyBy = Session.user.UserId;
            Row.ModifyOn = ModifyOn;
            db.SaveChanges();

            int? AccountId2 = AccountId;
            do
            {
                // NewValue is passed as given for every account in the chain, and the loop expects
                // each of those accounts to load.
                Account account = new clsAccount().Load_By_AccountId(1, AccountId2.Value);
                new clsAccountBalance().Edit_By(AccountId2.Value, Row.JournalDebitId, null, NewValue, ModifyOn);

                AccountId2 = account.AccountIdBefore2AccountId;
            } while (AccountId2 != null);
        }
        #endregion


    }
}
