/*
 * Connects the shared frmNames list screen to clsAccessories. The constructor passes the window
 * title and the field label. Each override turns a grid or button action into one call on a new
 * clsAccessories instance. Load_All pairs each accessory's id with its name so the base grid can
 * fill its hidden key column.
 */
using TeldeLia.Data.Services;
using System.Collections.Generic;
using System.Linq;

namespace TeldeLia.Forms
{
    public class frmAccessories : frmNames
    {
        public frmAccessories() : base("ملحقات الأجهزة", "الملحق")
        {
        }

        protected override List<KeyValuePair<int, string>> Load_All()
        {
            return new clsAccessories().Load_All().ToList()
                .Select(s => new KeyValuePair<int, string>(s.AccessoriesId, s.AccessoriesName)).ToList();
        }

        protected override bool Create_By(string name)
        {
            return new clsAccessories().Create_By(name);
        }

        protected override string Load_By_Id(int id)
        {
            // This expects a record for an id that was just read from the grid. If it throws,
            // dgvData_Select's empty catch leaves the form in its current mode.
            return new clsAccessories().Load_By_Id(id).AccessoriesName;
        }

        protected override void Edit_By(int id, string name)
        {
            new clsAccessories().Edit_By(id, name);
        }

        protected override void Delete_By(int id)
        {
            new clsAccessories().Delete_By(id);
        }
    }
}
