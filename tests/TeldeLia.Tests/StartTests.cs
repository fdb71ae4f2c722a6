/*
 * Checks frmLoading's database start-up step and the licence screen. Counts reads the row count of
 * every table. A new database is checked for its seeded users, accounts, first-balance journal,
 * receipt limit and bank account. The start-up step is then run again, and the counts must not
 * change. The temp cleanup is tried on a folder made for the test, and the licence screen's
 * receipt-limit box is checked.
 */
using System.IO;
using System.Linq;
using TeldeLia.Data;
using TeldeLia.Data.Services;
using TeldeLia.Forms;
using Xunit;

namespace TeldeLia.Tests
{
    public class StartTests
    {
        static int[] Counts()
        {
            using (var db = new DBContext())
            {
                return new[] { db.UserTypes.Count(), db.Users.Count(), db.DeviceTypes.Count(), db.Accessories.Count(),
                    db.Customers.Count(), db.DeviceReceipts.Count(), db.DeviceReceiptAccessories.Count(), db.Status.Count(),
                    db.TheTechnicians.Count(), db.BalanceTypes.Count(), db.BalanceORBanks.Count(), db.PaymentTypes.Count(),
                    db.RevenueORExpenses.Count(), db.ReturnTypes.Count(), db.PrintersNames.Count(), db.ComputerPCs.Count(),
                    db.Companies.Count(), db.Journals.Count(), db.Accounts.Count(), db.JournalDebits.Count(),
                    db.JournalCredits.Count(), db.AccountBalances.Count(), db.TmpBalanceReports.Count(), db.Licenses.Count() };
            }
        }

        [Fact]
        public void FirstStartMakesAndSeedsEveryTable_SecondStartChangesNoCount()
        {
            Ui.Run(() =>
            {
                Ui.NewDatabase();
                var first = Counts();
                // A new database holds 3 users, 36 accounts, a first-balance journal for company 1
                // and a receipt limit of 30. Its single balance-or-bank row points at 1-2-1-1.
                Assert.Equal(3, new clsUser().Load_All().Count());
                Assert.Equal(36, new clsAccount().Load_All().Count());
                Assert.NotNull(new clsJournal().Load_By_Company_First_Balance(1));
                Assert.Equal(30, new clsLicense().Load_First().OperationsNo);
                Assert.Equal("1-2-1-1", new clsAccount().Load_By_AccountId(1, new clsBalanceORBank().Load_All().Single().AccountId.Value).AccountCode);

                // Running Update_DataBase a second time on the existing file must add nothing to
                // any of the counted tables.
                using (var loading = new frmLoading()) Ui.Call(loading, "Update_DataBase");
                Assert.Equal(first, Counts());

                // The start's temp cleanup empties the user's temp folder and keeps it. Under Mono the
                // code's Windows path is one folder name in the working folder.
                var temp = Directory.CreateDirectory(@"C:\Users\" + System.Environment.UserName + @"\AppData\Local\Temp");
                File.WriteAllText(Path.Combine(temp.CreateSubdirectory("setup").FullName, "a.tmp"), "");
                File.WriteAllText(Path.Combine(temp.FullName, "b.tmp"), "");
                // DeleteTemps must remove the loose file and the subfolder with its file, while
                // leaving the folder itself in place.
                using (var loading = new frmLoading()) Ui.Call(loading, "DeleteTemps");
                Assert.Equal((true, 0), (Directory.Exists(temp.FullName), temp.GetFileSystemInfos().Length));
                // The folder made for the test is removed afterwards.
                temp.Delete();
            });
        }

        [Fact]
        public void TheLicenceScreenShowsTheReceiptLimitOfANewDatabase()
        {
            Ui.Run(() =>
            {
                Ui.NewDatabase();
                var licence = new frmLicense();
                licence.Show();
                var limit = Ui.Get<System.Windows.Forms.TextBox>(licence, "txtOperationsNo");
                Assert.Equal(("30", true), (limit.Text, Ui.Get<System.Windows.Forms.CheckBox>(licence, "chkOperationsNo").Checked));
                // With the limit box ticked it shows 30. Unticking it shows ∞ in a disabled box.
                Ui.Get<System.Windows.Forms.CheckBox>(licence, "chkOperationsNo").Checked = false;
                Assert.Equal(("∞", false), (limit.Text, limit.Enabled));
                licence.Hide();
            });
        }
    }
}
