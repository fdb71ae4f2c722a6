/*
 * Drives the device receipt form on the UI thread. Open remakes the database, adds one device type
 * and two accessories, and shows the form. Fill types a customer, picks the device type and sets
 * the cost and deposit. The tests save receipts, reload them by number and save them again,
 * checking the customer's account, the receipt's journal lines and the balances they post. They
 * also cover the licence limit on receipt numbers, the warning for each missing field, and that
 * each print document draws on a page of the expected size.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using TeldeLia.Data;
using TeldeLia.Data.Services;
using TeldeLia.Forms;
using Xunit;

namespace TeldeLia.Tests
{
    public class ReceiptTests
    {
        /// <summary>
        /// Tests compare this with the last text a save shows, because a save can show more than
        /// one dialog.
        /// </summary>
        const string Saved = "تم حفظ الإيصال بنجاح";

        static frmDeviceReceipt Open()
        {
            Ui.NewDatabase();
            new clsDeviceType().Create_By("لابتوب");
            new clsAccessories().Create_By("شاحن");
            new clsAccessories().Create_By("شنطة");
            var receipt = new frmDeviceReceipt();
            receipt.Show();
            return receipt;
        }

        /// <summary>
        /// The cost and deposit default to 300 and 100. The deposit test passes 0 so that it can
        /// add a deposit on a later save.
        /// </summary>
        static void Fill(frmDeviceReceipt receipt, string cost = "300", string deposit = "100")
        {
            Ui.Get<TextBox>(receipt, "txtCustPhone").Text = "01012345678";
            Ui.Get<TextBox>(receipt, "txtCustName").Text = "أحمد";
            Ui.Get<ComboBox>(receipt, "cmbDeviceType").SelectedIndex = 0;
            Ui.Get<TextBox>(receipt, "txtModel").Text = "X1";
            Ui.Get<TextBox>(receipt, "txtProblem").Text = "لا يعمل";
            Ui.Get<TextBox>(receipt, "txtCost").Text = cost;
            Ui.Get<TextBox>(receipt, "txtDeposit").Text = deposit;
        }

        [Fact]
        public void AReceiptSavesPostsItsJournalAndComesBackByItsNumber()
        {
            Ui.Run(() =>
            {
                var receipt = Open();
                Fill(receipt);
                var accessories = Ui.Get<ComboBox>(receipt, "cmbAccessories");
                // Index 0 is picked twice because an accessory leaves the combo once it is added.
                // The second click therefore adds the other accessory.
                accessories.SelectedIndex = 0; Ui.Click(receipt, "btnAccessoriesAdd");
                accessories.SelectedIndex = 0; Ui.Click(receipt, "btnAccessoriesAdd");
                var date = Ui.Get<DateTimePicker>(receipt, "dtpReceiptDate");
                date.Value = new System.DateTime(2026, 12, 1);
                Assert.Equal(Saved, Ui.Click(receipt, "btnSave").Last());
                // After receipt 1 is saved, the number box moves on to 2, the next number, which
                // has not been saved yet.
                Assert.Equal("2", Ui.Get<TextBox>(receipt, "txtReceiptNo").Text);
                // Leaving the box with the next, unsaved number keeps the phone box open.
                Ui.Call(receipt, "txt_Leave", Ui.Get<TextBox>(receipt, "txtReceiptNo"), System.EventArgs.Empty);
                Assert.True(Ui.Get<TextBox>(receipt, "txtCustPhone").Enabled);

                var saved = new clsDeviceReceipt().LoadByReceiptNo(1);
                // The customer's account is found through the phone number. It has code 1-2-4-1,
                // sits at level 4, and its name joins the phone and the customer name.
                var account = new clsAccount().Load_By_AccountId(1, new clsCustomer().LoadByPhone("01012345678").AccountId.Value);
                Assert.Equal(("1-2-4-1", 4, "01012345678 - أحمد"), (account.AccountCode, account.LevelNo, account.AccountName));
                Assert.Equal(2, new clsDeviceReceiptAccessories().LoadByDeviceReceiptId(saved.DeviceReceiptId).Count());
                var journal = saved.JournalId.Value;
                // Journal lines are found by a word in their text, and credit lines also by
                // amount. The 300 line debits the customer and credits 5-1. The 100 line debits
                // 1-2-1-1 and credits the customer.
                Assert.Equal(account.AccountId, new clsJournalDebit().LoadByWord(journal, "تكلفة").AccountId);
                Assert.Equal("5-1", new clsAccount().Load_By_AccountId(1, new clsJournalCredit().LoadDirecting(journal, 300, "تكلفة").AccountId).AccountCode);
                Assert.Equal("1-2-1-1", new clsAccount().Load_By_AccountId(1, new clsJournalDebit().LoadByWord(journal, "عربون").AccountId).AccountCode);
                Assert.Equal(account.AccountId, new clsJournalCredit().LoadDirecting(journal, 100, "عربون").AccountId);
                // The customer's balance is the 300 owed less the 100 deposit, which gives 200.
                Assert.Equal(200, new clsAccountBalance().GetSumByAccountId(account.AccountId));
                // 1-2-4 carries the customer's 200, and 1-2-1-1 holds the 100 deposit. 5 holds the
                // 300 revenue, and with no expense the profit account 3-2-2 also shows 300.
                Assert.Equal(new[] { 200.0, 100, 300, 300 }, new[] { Ui.Balance("1-2-4"), Ui.Balance("1-2-1-1"), Ui.Balance("5"), Ui.Balance("3-2-2") });

                // Typing 1 and pressing Return loads the saved receipt back into every control.
                // The key handler is called directly with a null sender.
                Ui.Get<TextBox>(receipt, "txtReceiptNo").Text = "1";
                Ui.Call(receipt, "txtReceiptNo_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "01012345678", "أحمد", "لابتوب", "X1", "لا يعمل", "300", "100" },
                    new[] { "txtCustPhone", "txtCustName", "cmbDeviceType", "txtModel", "txtProblem", "txtCost", "txtDeposit" }.Select(c => Ui.Get<Control>(receipt, c).Text));
                Assert.Equal(2, Ui.Get<DataGridView>(receipt, "dgvAccessories").Rows.Count);
                Assert.Equal(new System.DateTime(2026, 12, 1), date.Value.Date);

                // Saving the loaded receipt again with cost 500 keeps its date. The journal count
                // stays at 2, the seeded first-balance journal plus this receipt's journal. The
                // customer's balance moves to 500 less 100, which is 400.
                Ui.Get<TextBox>(receipt, "txtCost").Text = "500";
                Assert.Equal(Saved, Ui.Click(receipt, "btnSave").Last());
                Assert.Equal(new System.DateTime(2026, 12, 1), new clsDeviceReceipt().LoadByReceiptNo(1).ReceiptDate.Date);
                using (var db = new DBContext()) Assert.Equal(2, db.Journals.Count());
                Assert.Equal(400, new clsAccountBalance().GetSumByAccountId(account.AccountId));
                receipt.Hide();
            });
        }

        [Fact]
        public void TheLicenceRefusesAReceiptNumberAboveItsLimitAndWritesNothing()
        {
            Ui.Run(() =>
            {
                var receipt = Open();
                Fill(receipt);
                // Number 31 is above the seeded limit of 30, so the save is refused before any
                // customer or receipt is written. The number 30 itself is accepted.
                Ui.Get<TextBox>(receipt, "txtReceiptNo").Text = "31";
                Assert.Equal(new[] { "انتهت صلاحية الترخيص، يرجى التواصل مع الدعم الفني على الرقم 01000000000" }, Ui.Click(receipt, "btnSave"));
                Assert.Empty(new clsCustomer().Load_All());
                Assert.Null(new clsDeviceReceipt().LoadLastReceiptNo());

                Ui.Get<TextBox>(receipt, "txtReceiptNo").Text = "30";
                Assert.Equal(Saved, Ui.Click(receipt, "btnSave").Last());
                Assert.Equal(30, new clsDeviceReceipt().LoadLastReceiptNo().ReceiptNo);
                receipt.Hide();
            });
        }

        [Fact]
        public void EachMissingFieldIsRefusedWithItsWarning()
        {
            Ui.Run(() =>
            {
                var receipt = Open();
                // Each pair names a required control and its warning. Fill runs before each case,
                // so only that one field is missing at a time.
                var warnings = new[] {
                    ("txtCustPhone", "يجب ادخال رقم الهاتف"), ("txtCustName", "يجب ادخال اسم العميل"),
                    ("cmbDeviceType", "يجب اختيار نوع الجهاز"), ("txtModel", "يجب ادخال موديل الجهاز"),
                    ("txtProblem", "يجب ادخال المشكلة") };
                foreach (var (control, warning) in warnings)
                {
                    Fill(receipt);
                    // The combo is emptied by setting its index to -1, and the other controls by
                    // clearing their text.
                    if (control == "cmbDeviceType") Ui.Get<ComboBox>(receipt, control).SelectedIndex = -1;
                    else Ui.Get<TextBox>(receipt, control).Text = "";
                    Assert.Equal(new[] { warning }, Ui.Click(receipt, "btnSave"));
                }
                // None of the five refused saves wrote a receipt.
                Assert.Null(new clsDeviceReceipt().LoadLastReceiptNo());
                receipt.Hide();
            });
        }

        [Fact]
        public void TheReceiptTheLabelAndTheWarrantyCardRender()
        {
            Ui.Run(() =>
            {
                var receipt = Open();
                Fill(receipt);
                Ui.Click(receipt, "btnSave");
                Ui.Get<TextBox>(receipt, "txtReceiptNo").Text = "1";
                Ui.Call(receipt, "txtReceiptNo_KeyDown", null, new KeyEventArgs(Keys.Return));
                // Each document prints to a preview controller instead of a printer, together with
                // the page size it must report. The receipt and the warranty card share one size,
                // and the label uses a smaller one.
                foreach (var (name, size) in new[] { ("printDocument", new Size(393, 590)), ("printSTDocument", new Size(78, 118)), ("printWarrantyDocument", new Size(393, 590)) })
                {
                    var document = Ui.Get<PrintDocument>(receipt, name);
                    var preview = new PreviewPrintController();
                    document.PrintController = preview;
                    document.Print();
                    // Single fails unless the document printed exactly one page. The pixel scan
                    // then passes if any pixel is darker than half brightness, which shows
                    // something was drawn.
                    var page = (Bitmap)preview.GetPreviewPageInfo().Single().Image;
                    Assert.Equal(size, preview.GetPreviewPageInfo().Single().PhysicalSize);
                    Assert.Contains(Enumerable.Range(0, page.Width).SelectMany(x => Enumerable.Range(0, page.Height).Select(y => page.GetPixel(x, y).GetBrightness())), b => b < 0.5);
                }
                receipt.Hide();
            });
        }

        [Fact]
        public void ADepositFirstSavedAsZeroIsCreditedToTheCustomerOnReSave()
        {
            Ui.Run(() =>
            {
                var receipt = Open();
                // With a deposit of 0 the customer owes the full 300. A later save with a deposit
                // of 100 credits the customer down to 200 and puts 100 into 1-2-1-1.
                Fill(receipt, "300", "0");
                Ui.Click(receipt, "btnSave");
                var account = new clsCustomer().LoadByPhone("01012345678").AccountId.Value;
                Assert.Equal(300, new clsAccountBalance().GetSumByAccountId(account));
                Ui.Get<TextBox>(receipt, "txtReceiptNo").Text = "1";
                Ui.Call(receipt, "txtReceiptNo_KeyDown", null, new KeyEventArgs(Keys.Return));
                Ui.Get<TextBox>(receipt, "txtDeposit").Text = "100";
                Ui.Click(receipt, "btnSave");
                Assert.Equal(new[] { 200.0, 100 }, new[] { new clsAccountBalance().GetSumByAccountId(account), Ui.Balance("1-2-1-1") });
                receipt.Hide();
            });
        }
    }
}
