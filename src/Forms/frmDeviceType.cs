/*
 * Connects the shared frmNames list screen to clsDeviceType. Every override forwards to a new
 * clsDeviceType instance. Load_All projects each record to a (DeviceTypeId, DeviceTypeName) pair,
 * which is the shape the base form adds to its grid. Apart from the titles, entity type and
 * property names, the code matches frmAccessories.
 */
using TeldeLia.Data.Services;
using System.Collections.Generic;
using System.Linq;

namespace TeldeLia.Forms
{
    public class frmDeviceType : frmNames
    {
        public frmDeviceType() : base("أنواع الأجهزة", "نوع الجهاز")
        {
        }

        protected override List<KeyValuePair<int, string>> Load_All()
        {
            return new clsDeviceType().Load_All().ToList()
                .Select(s => new KeyValuePair<int, string>(s.DeviceTypeId, s.DeviceTypeName)).ToList();
        }

        protected override bool Create_By(string name)
        {
            return new clsDeviceType().Create_By(name);
        }

        protected override string Load_By_Id(int id)
        {
            // Only the name goes back to the base form, which places it in the text box for
            // editing.
            return new clsDeviceType().Load_By_Id(id).DeviceTypeName;
        }

        protected override void Edit_By(int id, string name)
        {
            new clsDeviceType().Edit_By(id, name);
        }

        protected override void Delete_By(int id)
        {
            new clsDeviceType().Delete_By(id);
        }
    }
}
