/*
 * Drives the small name-list dialogs for device types and accessories, both on their own and as
 * opened from the receipt form. Add types a name into txtName, clicks btnAdd and returns the
 * dialog texts. Rows are chosen with Ui.Select on dgvData's ItemName column. The tests check the
 * add, rename and delete messages, the rows saved, and which names the receipt form's combos list
 * once the dialog closes.
 */
using System.Linq;
using System.Windows.Forms;
using TeldeLia.Data.Services;
using TeldeLia.Forms;
using Xunit;

namespace TeldeLia.Tests
{
    public class NamesTests
    {
        static System.Collections.Generic.List<string> Add(Form dialog, string name)
        {
            Ui.Get<TextBox>(dialog, "txtName").Text = name;
            return Ui.Click(dialog, "btnAdd");
        }

        [Fact]
        public void DeviceTypesAreAddedRenamedAndDeleted_AnEmptyOrRepeatedNameIsRefused()
        {
            Ui.Run(() =>
            {
                Ui.NewDatabase();
                var dialog = new frmDeviceType();
                dialog.Show();
                // The second add of the same name and the add with an empty name are both refused,
                // so dgvData keeps a single row.
                Assert.Equal(new[] { "تم تسجيل البيانات بنجاح" }, Add(dialog, "لابتوب"));
                Assert.Equal(new[] { "الاسم مسجل بالفعل" }, Add(dialog, "لابتوب"));
                Assert.Equal(new[] { "يجب إدخال الاسم" }, Add(dialog, ""));
                Assert.Equal(1, Ui.Get<DataGridView>(dialog, "dgvData").Rows.Count);

                // Selecting a row disables btnAdd, leaving btnEdit and btnDelete to act on that
                // row. An empty name is refused on edit as well.
                Ui.Select(dialog, "ItemName", "لابتوب");
                Assert.False(Ui.Get<Button>(dialog, "btnAdd").Enabled);
                Ui.Get<TextBox>(dialog, "txtName").Text = "";
                Assert.Equal(new[] { "يجب إدخال الاسم" }, Ui.Click(dialog, "btnEdit"));
                Ui.Get<TextBox>(dialog, "txtName").Text = "موبايل";
                Assert.Equal(new[] { "تم تعديل البيانات بنجاح" }, Ui.Click(dialog, "btnEdit"));
                Assert.Equal("موبايل", new clsDeviceType().Load_All().Single().DeviceTypeName);

                Ui.Select(dialog, "ItemName", "موبايل");
                // Delete first shows a yes/no confirmation, which Ui.Dialogs answers Yes, and then
                // reports success.
                Assert.Equal(new[] { "هل أنت متأكد من عملية الحذف", "تم حذف البيانات بنجاح" }, Ui.Click(dialog, "btnDelete"));
                Assert.Empty(new clsDeviceType().Load_All());
                dialog.Hide();
            });
        }

        [Fact]
        public void AccessoriesAddedFromTheReceiptScreenReachItsCombo_OneAddedToTheReceiptLeavesIt()
        {
            Ui.Run(() =>
            {
                Ui.NewDatabase();
                var receipt = new frmDeviceReceipt();
                receipt.Show();
                // The accessories dialog opens modally from the receipt form. Ui.Dialogs hands it
                // to the lambda once, and closing it lets PerformClick return.
                Ui.Dialogs(() => Ui.Get<Button>(receipt, "btnAccessories").PerformClick(), dialog =>
                {
                    Add(dialog, "شاحن");
                    Add(dialog, "شنطة");
                    Add(dialog, "كابل");
                    // Of the three names added, one is renamed and one is deleted, so two names
                    // reach the receipt form's combo.
                    Ui.Select(dialog, "ItemName", "كابل");
                    Ui.Get<TextBox>(dialog, "txtName").Text = "سماعة";
                    Ui.Click(dialog, "btnEdit");
                    Ui.Select(dialog, "ItemName", "شنطة");
                    Ui.Click(dialog, "btnDelete");
                    dialog.Close();
                });
                var combo = Ui.Get<ComboBox>(receipt, "cmbAccessories");
                Assert.Equal(new[] { "سماعة", "شاحن" }, combo.Items.Cast<object>().Select(combo.GetItemText));

                // Adding the selected accessory to the receipt takes it out of the combo, so one
                // name remains. The receipt test relies on this when it picks index 0 twice.
                combo.SelectedIndex = 0;
                Assert.Empty(Ui.Click(receipt, "btnAccessoriesAdd"));
                Assert.Equal(new[] { "شاحن" }, combo.Items.Cast<object>().Select(combo.GetItemText));
                receipt.Hide();
            });
        }

        [Fact]
        public void ADeviceTypeAddedFromTheReceiptScreenReachesItsCombo()
        {
            Ui.Run(() =>
            {
                Ui.NewDatabase();
                var receipt = new frmDeviceReceipt();
                receipt.Show();
                // No device type exists before this, so the single name added through the dialog
                // is the only item cmbDeviceType lists after the dialog closes.
                Ui.Dialogs(() => Ui.Get<Button>(receipt, "btnDeviceType").PerformClick(), dialog =>
                {
                    Add(dialog, "طابعة");
                    dialog.Close();
                });
                var combo = Ui.Get<ComboBox>(receipt, "cmbDeviceType");
                Assert.Equal(new[] { "طابعة" }, combo.Items.Cast<object>().Select(combo.GetItemText));
                receipt.Hide();
            });
        }
    }
}
