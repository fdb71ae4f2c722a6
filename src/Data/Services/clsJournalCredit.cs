/*
 * Records the credit side of journal entries and keeps account balances in step with them.
 * Create_By saves a credit row, then hands its new id to AccountBalanceCreate. That method writes
 * a balance row for the credited account and for each ancestor above it, and for some account
 * codes also posts to the account coded "3-2-2". EditValueByWord and EditFirst_By change a
 * credit's value and then update the balance rows tied to it.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsJournalCredit
    {
        private DBContext db;

        public clsJournalCredit()
        {
            db = new DBContext();
        }

        public void Create_By(int CompanyId, int JournalId, int AccountId, double Value, System.DateTime StartDate, string Word = null)
        {
            // A missing Session user is allowed here; CreateBy and CreateOn then stay null.
            int? UserId = null;
            System.DateTime? CreateOn = null;
            if (Session.user != null)
            {
                UserId = Session.user.UserId;
                CreateOn = Session.Get_DateTimeNow();
            }

            JournalCredit f = new JournalCredit();
            f.JournalId = JournalId;
            f.AccountId = AccountId;
            f.Value = Value;            
            f.Word = Word;
            f.CreateBy = UserId;
            f.CreateOn = CreateOn;
            db.JournalCredits.Add(f);
            db.SaveChanges();

            // Runs after SaveChanges because JournalCreditId is only known once the row is stored;
            // the balance rows carry that id so later edits can find them.
            AccountBalanceCreate(CompanyId, JournalId, AccountId, StartDate, Value, null, f.JournalCreditId);

        }

        /// <summary>
        /// Walks from the account up through AccountIdBefore2AccountId, writing one balance row per
        /// level until a null parent or a missing account is reached.
        /// </summary>
        public static void AccountBalanceCreate(int CompanyId, int JournalId, int AccountId, System.DateTime DateNow, double Value, int? JournalDebitId, int? JournalCreditId)
        {
            // Each level's own NatureAccount decides the sign. With Value 100, an account whose
            // nature equals the literal below gets a row of +100 and any other account gets -100;
            // the parent then decides again for itself.
            int? AId = AccountId;
            do
            {
                // An account that is not found ends the walk.
                Account f = new clsAccount().Load_By_AccountId(CompanyId, AId.Value);
                if (f != null)
                {
                    double Val = 0;
                    if (f.NatureAccount == "دائن")
                    {
                        new clsAccountBalance().Create_By(AId.Value, DateNow, Value, JournalId, JournalDebitId, JournalCreditId);
                        Val = Value;
                    }
                    else
                    {
                        new clsAccountBalance().Create_By(AId.Value, DateNow, -Value, JournalId, JournalDebitId, JournalCreditId);
                        Val = -Value;
                    }


                    //قائمة الدخل صافي الربح

                    if (f.AccountCode == "4" || f.AccountCode == "6")
                    {
                        Account f_3_2_2 = new clsAccount().Load_By_AccountCode(CompanyId, "3-2-2");
                        if (f_3_2_2 != null)
                        {
                            new clsJournalDebit().AccountBalanceCreate(CompanyId, JournalId, f_3_2_2.AccountId, DateNow, Val, JournalDebitId, JournalCreditId);
                        }
                    }
                    else if (f.AccountCode == "5")
                    {
                        Account f_3_2_2 = new clsAccount().Load_By_AccountCode(CompanyId, "3-2-2");
                        if (f_3_2_2 != null)
                        {
                            AccountBalanceCreate(CompanyId, JournalId, f_3_2_2.AccountId, DateNow, Val, JournalDebitId, JournalCreditId);
                        }
                    }

                    // Moves to the parent; a null parent ends the loop after this level's row has
                    // been written.
                    AId = f.AccountIdBefore2AccountId;
                }
                else AId = null;

            } while (AId != null);

        }

        public bool EditValueByWord(int JournalId, string Word, double Value)
        {
            // When several credits in the journal share the same Word, only the first one found is
            // changed, and its balance rows are then updated through its JournalCreditId.
            JournalCredit f = db.JournalCredits.Where(w => w.JournalId == JournalId && w.Word == Word).FirstOrDefault();
            if (f != null)
            {
                f.Value = Value;
                db.SaveChanges();

                new clsAccountBalance().EditValuesByJournalCreditId(f.JournalCreditId, Value);
                return true;
            }
            else
                return false;
        }

        public JournalCredit LoadDirecting(int JournalId, double Value, string Word)
        {
            // Value is matched by exact floating-point equality, so a value that differs only by
            // rounding is not found.
            return db.JournalCredits.Where(w => w.JournalId == JournalId && w.Value == Value && w.Word == Word).FirstOrDefault();
        }

        public JournalCredit LoadById(int JournalCreditId)
        {
            return db.JournalCredits.Where(w => w.JournalCreditId == JournalCreditId).FirstOrDefault();
        }

        public void DeleteByJournalId(int JournalId)
        {
            System.Collections.Generic.List<JournalCredit> f = db.JournalCredits.Where(w => w.JournalId == JournalId).ToList();
            if (f != null)
            {
                if (f.Count > 0)
                {
                    db.JournalCredits.RemoveRange(f);
                    db.SaveChanges();
                }

            }
        }

        public IQueryable<JournalCredit> Load_All_ByJournalId(int JournalId)
        {
            // Deferred and ordered by AccountId.
            return db.JournalCredits.Where(w => w.JournalId == JournalId).OrderBy(o => o.AccountId);
        }

        public void EditFirst_By(int AccountId, double NewValue, System.DateTime ModifyOn)
        {
            // Works only on the credit of journal id 1 for this account, and it expects that row
            // to exist.
            JournalCredit f = db.JournalCredits.Where(w => w.JournalId == 1 && w.AccountId == AccountId).FirstOrDefault();

            f.Value = NewValue;
            f.ModifyBy = Session.user.UserId;
            f.ModifyOn = ModifyOn;
            db.SaveChanges();

            // Walks from the account up through AccountIdBefore2AccountId, loading accounts of
            // company 1, and passes NewValue unchanged to clsAccountBalance.Edit_By with this
            // credit's id at each level. Unlike AccountBalanceCreate, it applies no sign by nature
            // and makes no "3-2-2" posting.
            int? AId = AccountId;
            do
            {
                Account a = new clsAccount().Load_By_AccountId(1, (int)AId);
                new clsAccountBalance().Edit_By((int)AId, null, f.JournalCreditId, NewValue, ModifyOn);

                AId = a.AccountIdBefore2AccountId;
            } while (AId != null);
        }

    }
}
