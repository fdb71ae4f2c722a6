using System;
using System.Windows.Forms;
using TeldeLia.Forms;

namespace TeldeLia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // frmLoading prepares the database, then opens frmLogin and hides itself.
            Application.Run(new frmLoading());
        }
    }
}
