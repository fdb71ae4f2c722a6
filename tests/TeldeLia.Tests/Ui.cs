using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TeldeLia.Data;
using TeldeLia.Data.Services;
using TeldeLia.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TeldeLia.Tests
{
    /// <summary>
    /// Runs test code on one UI thread, as the program does, and answers the modal dialogs
    /// (message boxes, the label's print dialog) that the code under test opens.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs action and returns the text of every modal dialog it showed. A message box is
        /// answered Yes or OK; any other dialog is handed to onDialog once, or else cancelled
        /// (the label's print dialog).
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            var handed = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null && onDialog != null) { if (handed.Add(f)) onDialog(f); continue; }
                    if (text == null) { texts.Add(f.GetType().Name); f.DialogResult = DialogResult.Cancel; continue; }
                    texts.Add((string)text.GetValue(f));
                    var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>A control or field of a form, by its name in the form's class.</summary>
        public static T Get<T>(object form, string name)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Calls a handler or method of a form that the form itself wires to a control.</summary>
        public static object Call(object form, string name, params object[] args)
        {
            MethodInfo m = null;
            for (var t = form.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            try { return m.Invoke(form, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static List<string> Click(object form, string button)
        {
            return Dialogs(() => Get<Button>(form, button).PerformClick());
        }

        /// <summary>Clicks the dgvData row whose cell in column holds value.</summary>
        public static void Select(Form form, string column, string value)
        {
            var grid = Get<DataGridView>(form, "dgvData");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[column].Value == value);
            grid.CurrentCell = row.Cells[column];
            Call(form, "dgvData_CellClick", grid, new DataGridViewCellEventArgs(row.Cells[column].ColumnIndex, row.Index));
        }

        public static double Balance(string accountCode)
        {
            return new clsAccountBalance().GetSumByAccountId(new clsAccount().Load_By_AccountCode(1, accountCode).AccountId);
        }

        /// <summary>
        /// A new database beside the program, made by frmLoading's own database step, with the
        /// seeded admin logged in.
        /// </summary>
        public static void NewDatabase()
        {
            File.Delete(Path.Combine(Application.StartupPath, "TeldeLiaDB.db"));
            using (var loading = new frmLoading()) Call(loading, "Update_DataBase");
            Session.user = new clsUser().Load_By_UserName("admin");
        }
    }
}
