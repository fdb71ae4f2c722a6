/*
 * Keeps BalanceORBank records, each with a type and an optional account link, through a context
 * that each instance creates for itself. Create_By keeps names unique across all rows and returns
 * false with the existing id when a name is taken. Insert adds a row with no name check and sets
 * its account at once. Create_By leaves the account unset for EditAccountId to fill in later.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsBalanceORBank
    {
        private DBContext db;
        public clsBalanceORBank()
        {
            db = new DBContext();
        }

        public IQueryable<BalanceORBank> Load_All()
        {
            return db.BalanceORBanks;
        }

        public void Insert(int BalanceTypeId, string BalanceORBankName, int AccountId)
        {
            var balanceORBank = new BalanceORBank()
            {
                BalanceTypeId = BalanceTypeId,
                BalanceORBankName = BalanceORBankName,
                AccountId = AccountId
            };
            db.BalanceORBanks.Add(balanceORBank);
            db.SaveChanges();
        }

        public bool Create_By(int BalanceTypeId, string BalanceORBankName, out int BalanceORBankId)
        {
            // The name check has no company filter, so a name is unique across the whole table.
            var a = db.BalanceORBanks.Where(w => w.BalanceORBankName == BalanceORBankName).FirstOrDefault();
            if (a == null)
            {
                try
                {
                    // If reading Session.user fails, for example with no one logged in, the catch
                    // below adds the same row without audit fields.
                    BalanceORBank balanceORBank = new BalanceORBank()
                    {
                        BalanceTypeId = BalanceTypeId,
                        BalanceORBankName = BalanceORBankName,
                        CreateBy = Session.user.UserId,
                        CreateOn = Session.Get_DateTimeNow()
                    };
                    db.BalanceORBanks.Add(balanceORBank);
                    db.SaveChanges();
                    BalanceORBankId = balanceORBank.BalanceORBankId;
                }
                catch
                {
                    BalanceORBank balanceORBank = new BalanceORBank()
                    {
                        BalanceTypeId = BalanceTypeId,
                        BalanceORBankName = BalanceORBankName
                    };
                    db.BalanceORBanks.Add(balanceORBank);
                    db.SaveChanges();
                    BalanceORBankId = balanceORBank.BalanceORBankId;
                }
                // True means a new row was created and the out parameter holds its generated id.
                return true;
            }
            else
            {
                BalanceORBankId = a.BalanceORBankId;
                return false;
            }
        }

        public BalanceORBank Load_By_Id(int BalanceORBankId)
        {
            return db.BalanceORBanks.Where(w => w.BalanceORBankId == BalanceORBankId).FirstOrDefault();
        }

        public void Edit_By(int BalanceORBankId, int BalanceTypeId, string BalanceORBankName)
        {
            // The id must exist; a null result fails on the next assignment.
            var balanceORBank = db.BalanceORBanks.Where(w => w.BalanceORBankId == BalanceORBankId).FirstOrDefault();
            balanceORBank.BalanceTypeId = BalanceTypeId;
            balanceORBank.BalanceORBankName = BalanceORBankName;
            balanceORBank.ModifyBy = Session.user.UserId;
            balanceORBank.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }

        public void Delete_By(int BalanceORBankId)
        {
            // Expects an existing id; the row is removed and saved in one call.
            var balanceORBank = db.BalanceORBanks.Where(w => w.BalanceORBankId == BalanceORBankId).FirstOrDefault();
            db.BalanceORBanks.Remove(balanceORBank);
            db.SaveChanges();
        }

        public void EditAccountId(int BalanceORBankId, int AccountId)
        {
            var balanceORBank = db.BalanceORBanks.Where(w => w.BalanceORBankId == BalanceORBankId).FirstOrDefault();
            // Links the record to its account after creation, since Create_By does not set
            // AccountId.
            balanceORBank.AccountId = AccountId;
            db.SaveChanges();
        }
    }
}
