/*
 * Keeps a ledger of signed balance rows per account, each tied to a journal and optionally to one
 * debit or credit journal line. Every balance is a sum of Value, so the sign of each row carries
 * its direction. The two edit-by-line methods change magnitudes while keeping those signs. Totals
 * are taken for a whole account, up to a date and time, or over one journal's credit-linked rows.
 * Deleting by journal removes every row of that journal.
 */
using TeldeLia.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsAccountBalance
    {
        private DBContext db;
        public clsAccountBalance()
        {
            db = new DBContext();
        }

        public void Create_By(int AccountId, DateTime AccountBalanceDate
            , double Value, int JournalId, int? JournalDebitId, int? JournalCreditId)
        {
            int? userId = null;
            DateTime? datetime = null;

            DateTime now = Session.Get_DateTimeNow();
            // Keeps the day of AccountBalanceDate but the current clock time, so rows of one day
            // order by entry time; a balance day D posted at 14:05:09 is stored as D 14:05:09.
            DateTime dateTime = new DateTime(AccountBalanceDate.Year, AccountBalanceDate.Month, AccountBalanceDate.Day
                , now.Hour, now.Minute, now.Second);

            if (Session.user != null)
            {
                userId = Session.user.UserId;
                // CreateOn comes from a second clock read, separate from the time used for the
                // balance date.
                datetime = Session.Get_DateTimeNow();
            }

            var accountBalance = new AccountBalance()
            {
                AccountId = AccountId,
                AccountBalanceDate = dateTime,
                Value = Value,
                JournalId = JournalId,
                JournalDebitId = JournalDebitId,
                JournalCreditId = JournalCreditId,
                CreateBy = userId,
                CreateOn = datetime
            };
            db.AccountBalances.Add(accountBalance);
            db.SaveChanges();
        }

        public void EditValuesByJournalDebitId(int JournalDebitId, double NewValue)
        {
            List<AccountBalance> list = db.AccountBalances.Where(x => x.JournalDebitId == JournalDebitId).ToList();
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // The old sign is kept: a row of -50 given NewValue 80 becomes -80, a row of
                    // 50 becomes 80, and a row of 0 counts as positive here.
                    if (item.Value < 0)
                    {
                        item.Value = -NewValue;
                    }
                    else
                    {
                        item.Value = NewValue;
                    }
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Same sign-preserving rewrite as the debit variant, matched on JournalCreditId. A row of 0
        /// keeps no sign, so it takes the one its posting gave: minus on an account not of credit
        /// nature (a receipt's deposit of 0 on the customer, later re-saved).
        /// </summary>
        public void EditValuesByJournalCreditId(int JournalCreditId, double NewValue)
        {
            List<AccountBalance> list = db.AccountBalances.Where(x => x.JournalCreditId == JournalCreditId).ToList();
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Because && short-circuits, the account is looked up only for rows whose
                    // Value is exactly 0.
                    if (item.Value < 0 || item.Value == 0 && db.Accounts.Find(item.AccountId).NatureAccount != "دائن")
                    {
                        item.Value = -NewValue;
                    }
                    else
                    {
                        item.Value = NewValue;
                    }
                }
                db.SaveChanges();
            }
        }

        public double GetSumByAccountId(int AccountId)
        {
            double result;
            try
            {
                // Summing a non-nullable double over no rows throws in LINQ to Entities, so the
                // catch turns an account with no rows, or any other query error, into 0.
                result = db.AccountBalances.Where(x => x.AccountId == AccountId)
                .Sum(x => x.Value);
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Reads a DeviceReceipt by id from this context, null when absent.
        /// </summary>
        public DeviceReceipt LoadById(int deviceReceiptId)
        {
            return db.DeviceReceipts.Where(d => d.DeviceReceiptId == deviceReceiptId).FirstOrDefault();
        }

        public double GetSumByAccountIdJournalIdColl(int AccountId, int JournalId)
        {
            // Only rows linked to a credit line count, so debit-linked rows of the same journal
            // are excluded; the list is materialized first, so an empty match returns 0 without an
            // exception.
            List<AccountBalance> list = db.AccountBalances.Where(x => x.AccountId == AccountId && x.JournalId == JournalId
                && x.JournalCreditId != null).ToList();
            if (list != null && list.Count > 0)
            {
                double sum = list.Sum(x => x.Value);
                return sum;
            }
            return 0;
        }

        public IQueryable<AccountBalance> LoadAllByAccountId(int[] accountIds)
        {
            // Newest first, and rows with the same date and time put the later-inserted, higher id
            // first; the query stays deferred.
            return db.AccountBalances.Where(x => accountIds.Contains(x.AccountId)).OrderByDescending(x => x.AccountBalanceDate)
                .ThenByDescending(x => x.AccountBalanceId);
        }

        public double GetBalanceByAccountId(int AccountId, DateTime date)
        {
            double result;
            try
            {
                // The cutoff is inclusive and compares times as well, so a date passed at midnight
                // leaves out every row entered later that same day.
                result = db.AccountBalances.Where(x => x.AccountId == AccountId && x.AccountBalanceDate <= date)
                    .Sum(x => x.Value);
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        public AccountBalance Load_By_Id(int AccountBalanceId)
        {
            return db.AccountBalances.Where(x => x.AccountBalanceId == AccountBalanceId).FirstOrDefault();
        }

        public void DeleteByJournalId(int JournalId)
        {
            // Does nothing when the journal has no balance rows.
            List<AccountBalance> list = db.AccountBalances.Where(x => x.JournalId == JournalId).ToList();
            if (list != null && list.Count > 0)
            {
                db.AccountBalances.RemoveRange(list);
                db.SaveChanges();
            }
        }

        public void Edit_By(int AccountId, int? JournalDebitId, int? JournalCreditId, double Value, DateTime ModifyOn)
        {
            // Both nullable line ids take part in the match, and only the first matching row is
            // changed; a matching row and a logged-in user are expected.
            var accountBalance = db.AccountBalances.Where(w => w.AccountId == AccountId
                && w.JournalDebitId == JournalDebitId && w.JournalCreditId == JournalCreditId).FirstOrDefault();

            accountBalance.Value = Value;
            accountBalance.ModifyBy = Session.user.UserId;
            accountBalance.ModifyOn = ModifyOn;
            db.SaveChanges();
        }

    }

}
