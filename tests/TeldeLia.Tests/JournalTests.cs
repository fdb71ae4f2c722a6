/*
 * Drives the journal-entry form against a freshly seeded database, all on the single UI thread
 * that Ui.Run provides. Open builds the database and the form and fills the statement box. Line
 * picks an account by its code under company 1, types an amount and clicks that side's add button,
 * then returns the texts of any dialogs shown. The tests check the running totals, the lines that
 * are refused, and that a save stores the entry with its debit and credit rows. They also read
 * balances up the account tree through Ui.Balance. The last test skips the form and calls the
 * posting methods on a pool thread for company 2.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TeldeLia.Data.Services;
using TeldeLia.Forms;
using Xunit;

namespace TeldeLia.Tests
{
    public class JournalTests
    {
        /// <summary>
        /// Each test that opens the form starts from a new seeded database. The statement is set
        /// before any line is added, because a line added while the statement is empty is refused,
        /// as the rules test shows.
        /// </summary>
        static frmJournal Open(string statement)
        {
            Ui.NewDatabase();
            var journal = new frmJournal();
            journal.Show();
            Ui.Get<TextBox>(journal, "txtStatement").Text = statement;
            return journal;
        }

        /// <summary>
        /// side is "Debit" or "Credit" and is appended to the control names, so one helper serves
        /// both grids. An empty returned list means the line was taken without any message box.
        /// </summary>
        static List<string> Line(frmJournal journal, string side, string accountCode, string value)
        {
            Ui.Get<ComboBox>(journal, "cmbAccount" + side).SelectedValue = new clsAccount().Load_By_AccountCode(1, accountCode).AccountId;
            Ui.Get<TextBox>(journal, "txtValue" + side).Text = value;
            return Ui.Click(journal, "btnAdd" + side);
        }

        [Fact]
        public void ABalancedEntrySavesTheNextJournalAndPostsUpTheTreeWithTheProfitRule()
        {
            Ui.Run(() =>
            {
                var journal = Open("قيد مصروفات وايرادات");
                Assert.Empty(Line(journal, "Debit", "4-1", "60"));
                Assert.Empty(Line(journal, "Debit", "1-2-1-1", "40"));
                // With debits of 60 and 40 against no credit, lblSub reads 100.00. Once the 100
                // credit balances the entry, lblSub is hidden and both totals read 100.00.
                Assert.Equal("100.00", Ui.Get<Label>(journal, "lblSub").Text);
                Assert.Empty(Line(journal, "Credit", "5-1", "100"));
                Assert.Equal(("100.00", "100.00"), (Ui.Get<TextBox>(journal, "txtTotalDebit").Text, Ui.Get<TextBox>(journal, "txtTotalCredit").Text));
                Assert.False(Ui.Get<Label>(journal, "lblSub").Visible);

                // The first saved entry gets number 1, and the success text carries that number.
                // The entry is then read back with the pair (1, 1), and its notes hold the
                // statement text.
                Assert.Equal(new[] { "تم تسجيل قيد رقم 1 بنجاح" }, Ui.Click(journal, "btnSave"));
                var saved = clsJournal.Load_By_JournalNo(1, 1);
                Assert.Equal("قيد مصروفات وايرادات", saved.Notes);
                // The two debit lines are stored as two rows and the one credit line as a single
                // row, all under the saved journal's id.
                Assert.Equal(2, new clsJournalDebit().Load_All_ByJournalId(saved.JournalId).Count());
                Assert.Single(new clsJournalCredit().Load_All_ByJournalId(saved.JournalId));
                // 4 and 5 are carried to the period's profit 3-2-2: revenue 100 less expense 60.
                Assert.Equal(new[] { 60.0, 40, 40, 100, 40, 40 },
                    new[] { "4", "1-2-1-1", "1", "5", "3-2-2", "3" }.Select(Ui.Balance));
            });
        }

        [Fact]
        public void PickersAndAddedRowsShowEachAccountAsIdCodeAndName()
        {
            Ui.Run(() =>
            {
                var journal = Open("قيد");
                // Each side is checked in turn. The picker's text and the second cell of the first
                // grid row must both read as the account id, code and name joined by " - ".
                foreach (var (side, code) in new[] { ("Debit", "1-2-1-1"), ("Credit", "5-1") })
                {
                    var account = new clsAccount().Load_By_AccountCode(1, code);
                    var text = account.AccountId + " - " + code + " - " + account.AccountName;
                    var picker = Ui.Get<ComboBox>(journal, "cmbAccount" + side);
                    picker.SelectedValue = account.AccountId;
                    Assert.Equal(text, picker.Text);
                    Assert.Empty(Line(journal, side, code, "10"));
                    Assert.Equal(text, Ui.Get<DataGridView>(journal, "dgv" + side).Rows[0].Cells[1].Value);
                }
                journal.Hide();
            });
        }

        [Fact]
        public void LinesAndEntriesThatBreakTheRulesAreRefused()
        {
            Ui.Run(() =>
            {
                var journal = Open("");
                // The statement is still empty here, so even a leaf account with a valid amount is
                // refused with the statement warning. That shows the statement check runs before
                // the account and amount checks.
                Assert.Equal(new[] { "يجب إدخال وصف القيد" }, Line(journal, "Debit", "1-2-1-1", "10"));
                Ui.Get<TextBox>(journal, "txtStatement").Text = "قيد";
                // 1-2 has accounts under it, so a debit line on it is refused.
                Assert.Equal(new[] { "يوجد حساب تحته" }, Line(journal, "Debit", "1-2", "10"));
                // A zero amount is refused, and each side shows its own warning for it.
                Assert.Equal(new[] { "يجب إدخال القيمة المدينة" }, Line(journal, "Debit", "1-2-1-1", "0"));
                Assert.Empty(Line(journal, "Debit", "1-2-1-1", "100"));
                // Once 1-2-1-1 holds 100 on the debit side, adding it again is refused as a
                // duplicate, even with a different amount.
                Assert.Equal(new[] { "هذا الحساب تم إدخاله" }, Line(journal, "Debit", "1-2-1-1", "5"));
                Assert.Equal(new[] { "يجب إدخال القيمة الدائنة" }, Line(journal, "Credit", "5-1", "0"));

                // 5-1 takes amounts even when it has accounts under it.
                new clsAccount().Create_By(1, new clsAccount().Load_By_AccountCode(1, "5-1").AccountId, "5-1-1", 1, "ايرادات صيانة", 3, "دائن", "قائمة الدخل", System.DateTime.Now);
                Assert.Empty(Line(journal, "Credit", "5-1", "50"));
                // With 100 on the debit side and 50 on the credit side the save is refused as
                // unbalanced, and afterwards no journal 1 exists.
                Assert.Equal(new[] { "قيد غير متزن" }, Ui.Click(journal, "btnSave"));
                Assert.Null(clsJournal.Load_By_JournalNo(1, 1));

                // A value edited in the grid to text that is not a number is refused and set back to 0.00.
                var debit = Ui.Get<DataGridView>(journal, "dgvDebit");
                // Setting a cell's value from code does not raise the grid's end-edit event, so
                // the handler is called by name through Ui.Call.
                debit.Rows[0].Cells["ValueDebit"].Value = "abc";
                Assert.Equal(new[] { "هناك بعض البيانات المدخلة غير صحيحة" }, Ui.Dialogs(() => Ui.Call(journal, "dgvDebit_CellEndEdit", debit, new DataGridViewCellEventArgs(debit.Columns["ValueDebit"].Index, 0))));
                // The bad cell and the debit total both fall to 0.00. The grid's only debit row
                // held 100, so the total is worked out again from the grid after the reset.
                Assert.Equal(("0.00", "0.00"), ((string)debit.Rows[0].Cells["ValueDebit"].Value, Ui.Get<TextBox>(journal, "txtTotalDebit").Text));
                journal.Hide();
            });
        }

        [Fact]
        public void PostingStopsAtAnAccountTheCompanyDoesNotHold()
        {
            Ui.Run(() =>
            {
                Ui.NewDatabase();
                var account = new clsAccount().Load_By_AccountCode(1, "1-2-1-1").AccountId;
                // The seeded first-balance journal of company 1 supplies an existing journal id to
                // post against.
                var journal = new clsJournal().Load_By_Company_First_Balance(1).JournalId;
                // Both postings run on a pool thread and must finish within 30 seconds. A walk up
                // the tree that never stops therefore fails the test instead of hanging it.
                var walks = Task.Run(() =>
                {
                    new clsJournalDebit().AccountBalanceCreate(2, journal, account, System.DateTime.Now, 10, null, null);
                    clsJournalCredit.AccountBalanceCreate(2, journal, account, System.DateTime.Now, 10, null, null);
                });
                Assert.True(walks.Wait(30000));
                // After the company 2 postings, the balance of 1-2-1-1 read for company 1 is still
                // 0.
                Assert.Equal(0, Ui.Balance("1-2-1-1"));
            });
        }
    }
}
