/*
 * UI tests for frmAccounts. Each test opens the form, sets controls by name, clicks buttons, and
 * checks two things: the list of strings each click returns against the expected message texts,
 * and what clsAccount reads back afterwards. The tests cover code numbering for sub-accounts,
 * hiding of customer accounts, refusal of incomplete or duplicate input, search by parent and
 * name, and renaming and deleting a leaf while its parent stays locked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeldeLia.Data.Services;
using TeldeLia.Forms;
using Xunit;

namespace TeldeLia.Tests
{
    public class AccountsTests
    {
        /// <summary>
        /// Every test calls this first, so counts such as the 36 accounts asserted below are
        /// checked against the same starting chart.
        /// </summary>
        static frmAccounts Open()
        {
            Ui.NewDatabase();
            var accounts = new frmAccounts();
            accounts.Show();
            return accounts;
        }

        static List<string> Add(frmAccounts accounts, string parentCode, string name)
        {
            // Passing null for parentCode leaves the parent box untouched, which is how the
            // missing-parent refusal is reached.
            if (parentCode != null) Ui.Get<ComboBox>(accounts, "cmbAccountBeforeName").SelectedValue = new clsAccount().Load_By_AccountCode(1, parentCode).AccountId;
            Ui.Get<TextBox>(accounts, "txtAccountName").Text = name;
            return Ui.Click(accounts, "btnAdd");
        }

        static IEnumerable<string> Codes(frmAccounts accounts)
        {
            // Codes are read from the grid's AccountCode column, so they show what the list
            // displays rather than what is stored.
            return Ui.Get<DataGridView>(accounts, "dgvData").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["AccountCode"].Value);
        }

        [Fact]
        public void ASubAccountTakesTheNextCodeUnderItsParent_CustomerAccountsStayOffTheList()
        {
            Ui.Run(() =>
            {
                var accounts = Open();
                var customers = new clsAccount().Load_By_AccountCode(1, "1-2-4");
                // Creating this account through the service, without the form, puts a customer
                // account under 1-2-4 that the list is expected to hide.
                new clsAccount().Create_By(1, customers.AccountId, "1-2-4-1", 1, "01012345678 - أحمد", 4, "مدين", "قائمة المركز المالي", System.DateTime.Now);
                // The code 1-2-40 starts with the same characters as 1-2-4, yet it must stay
                // visible. This shows that hiding is not a plain text-prefix match on the
                // customers code.
                new clsAccount().Create_By(1, new clsAccount().Load_By_AccountCode(1, "1-2").AccountId, "1-2-40", 40, "عهد الفروع", 3, "مدين", "قائمة المركز المالي", System.DateTime.Now);
                Assert.Equal(new[] { "تم تسجيل البيانات بنجاح" }, Add(accounts, "1-2-5", "سلف العاملين"));
                // The second child of 1-2-5 takes the next number, 1-2-5-2, after 1-2-5-1 was
                // given to the first.
                Assert.Equal(new[] { "تم تسجيل البيانات بنجاح" }, Add(accounts, "1-2-5", "عهد"));

                var added = new clsAccount().Load_By_AccountCode(1, "1-2-5-2");
                // The new account gets Code 2 and level 4, one below its level-3 parent, and takes
                // the parent's nature and statement placement.
                Assert.Equal(("عهد", 2, 4, "مدين", "قائمة المركز المالي"), (added.AccountName, added.Code, added.LevelNo, added.NatureAccount, added.PlaceDeportation));
                // Gaining a child marks the parent as having sub-accounts.
                Assert.True(new clsAccount().Load_By_AccountCode(1, "1-2-5").UnderAccount);
                Assert.Contains("1-2-5-2", Codes(accounts));
                Assert.DoesNotContain("1-2-4-1", Codes(accounts));
                Assert.Contains("1-2-40", Codes(accounts));
            });
        }

        [Fact]
        public void AddingIsRefusedWithoutAParentOrAName_OrWithANameTakenUnderTheParent()
        {
            Ui.Run(() =>
            {
                var accounts = Open();
                Assert.Equal(new[] { "يجب إختيار الحساب الرئيسي" }, Add(accounts, null, "عهد"));
                Assert.Equal(new[] { "يجب إدخال إسم الحساب" }, Add(accounts, "1-2-5", ""));
                // The search test shows that 1-2-2 under 1-2 is already named البنوك, so reusing
                // that name under the same parent is refused.
                Assert.Equal(new[] { "إسم الحساب مسجل بالفعل تحت الحساب الرئيسي المحدد" }, Add(accounts, "1-2", "البنوك"));
                // The count stays at the starting value, so none of the three refused adds was
                // saved.
                Assert.Equal(36, new clsAccount().Load_All().Count());
            });
        }

        [Fact]
        public void SearchFiltersByParentAndByName()
        {
            Ui.Run(() =>
            {
                var accounts = Open();
                Ui.Get<ComboBox>(accounts, "cmbAccountBeforeName").SelectedValue = new clsAccount().Load_By_AccountCode(1, "1-2").AccountId;
                Ui.Click(accounts, "btnSearch");
                // The result is sorted before comparing because grid order is not part of the
                // check. The expected set omits 1-2-4, so that child of 1-2 is left out of the
                // search.
                Assert.Equal(new[] { "1-2-1", "1-2-2", "1-2-3", "1-2-5", "1-2-6", "1-2-7" }, Codes(accounts).OrderBy(c => c));
                Ui.Get<TextBox>(accounts, "txtAccountName").Text = "البنوك";
                Ui.Click(accounts, "btnSearch");
                // Adding a name to the parent filter narrows the six children down to the single
                // match.
                Assert.Equal(new[] { "1-2-2" }, Codes(accounts));
            });
        }

        [Fact]
        public void ALeafIsRenamed_ADeleteTheSchemaRefusesIsReported_AParentIsLocked()
        {
            Ui.Run(() =>
            {
                var accounts = Open();
                Add(accounts, "1-2-5", "سلف العاملين");
                Ui.Select(accounts, "AccountCode", "1-2-5");
                // 1-2-5 now has a child, so selecting it leaves Edit and Delete disabled.
                Assert.False(Ui.Get<Button>(accounts, "btnEdit").Enabled);
                Assert.False(Ui.Get<Button>(accounts, "btnDelete").Enabled);

                Ui.Select(accounts, "AccountCode", "1-2-5-1");
                Ui.Get<TextBox>(accounts, "txtAccountName").Text = "سلف";
                Assert.Equal(new[] { "تم تعديل البيانات بنجاح" }, Ui.Click(accounts, "btnEdit"));
                Assert.Equal("سلف", new clsAccount().Load_By_AccountCode(1, "1-2-5-1").AccountName);

                // Its opening line's balance rows on the parents hold the line (ON DELETE RESTRICT).
                Ui.Select(accounts, "AccountCode", "1-2-5-1");
                Assert.Equal(new[] { "هل أنت متأكد من عملية الحذف", "لا يمكن حذف هذا الحساب" }, Ui.Click(accounts, "btnDelete"));
                // After the refused delete, the account can still be loaded by its code.
                Assert.NotNull(new clsAccount().Load_By_AccountCode(1, "1-2-5-1"));
            });
        }
    }
}
