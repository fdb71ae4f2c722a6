/*
 * Prepares the local SQLite database at startup, then opens the login form. Loading the form
 * starts a one-millisecond timer. Its first tick stops the timer, runs Update_DataBase, tries
 * DeleteTemps, shows frmLogin and hides this form, so the work begins only after Load has
 * returned. Update_DataBase runs a fixed sequence of CREATE TABLE and ALTER TABLE statements. Each
 * statement uses its own DBContext inside a try whose empty catch absorbs the error raised when
 * the table or column already exists, and each advances progressBar1 by one step. After creating a
 * table, the method seeds it through the matching cls class, but only when that class's Load_All
 * returns no rows, so repeated starts do not duplicate data.
 */
using Microsoft.EntityFrameworkCore;
using TeldeLia.Data;
using TeldeLia.Data.Model;
using TeldeLia.Data.Services;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TeldeLia.Forms
{
    public partial class frmLoading : Form
    {
        /// <summary>
        /// One-shot timer that moves the database work from Load to the first tick. It is a field
        /// because both frmLoading_Load and timer_Tick need to reach the same instance.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        public frmLoading()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only starts the timer and does no work itself, so Load returns and the form can appear
        /// before the long blocking setup in timer_Tick begins.
        /// </summary>
        private void frmLoading_Load(object sender, EventArgs e)
        {
            // With a 1 ms interval the tick fires as soon as the message loop gets a chance after
            // Load. System.Windows.Forms.Timer raises Tick on the UI thread, so all the setup
            // below runs on that thread and blocks it until finished.
            t.Interval = 1;
            t.Tick += new EventHandler(timer_Tick);
            t.Start();
        }

        /// <summary>
        /// Runs once. It stops the timer, performs the setup under a wait cursor, then hands
        /// control to frmLogin.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from firing again once this handler returns. Without
            // it, the whole schema and seed pass would restart every millisecond.
            t.Stop();
            this.Cursor = Cursors.WaitCursor;
            // Not wrapped in a try. An exception that escapes Update_DataBase, such as one from a
            // seed call that sits outside its step's try, leaves this handler before the cursor is
            // reset and before frmLogin is shown.
            Update_DataBase();
            // DeleteTemps already swallows its own errors. This outer catch also absorbs anything
            // else it throws, so temp-folder cleanup cannot stop the login form from opening.
            try
            {
                DeleteTemps();
            }
            catch { }
           
            // Update_DataBase resets the cursor at its end. This line resets it again after
            // DeleteTemps.
            this.Cursor = Cursors.Default;
            // The login form opens as its own window. This form is then hidden rather than closed,
            // so its object stays alive while frmLogin is in use.
            frmLogin frm = new frmLogin();
            frm.Show();
            this.ShowInTaskbar = true;
            this.Hide();
        }

        /// <summary>
        /// Brings the schema up to date and seeds lookup rows. A CREATE that fails because the
        /// table exists leaves that table untouched, so columns of existing tables change only
        /// through the two ALTER steps. Every seed sits after its own table's CREATE. Most
        /// referenced tables are created before the tables that point at them. The exception is
        /// Accounts, which comes after JournalDebits, JournalCredits and AccountBalances.
        /// </summary>
        private void Update_DataBase()
        {
            this.Cursor = Cursors.WaitCursor;
            
            // Starting from 0 lets the last of the increments land exactly on Maximum, with no
            // step left over.
            progressBar1.Value = 0;
            // Equals the number of progressBar1.Value += 1 steps below (26). Each increment sits
            // inside its step's try, so if a step is added without raising Maximum, the Value
            // setter throws ArgumentOutOfRangeException, the empty catch hides it, and that step's
            // SQL never runs.
            progressBar1.Maximum = 26;
            #region clsUserType
            // Pattern used for every table: bump the bar, open a short-lived DBContext, run raw
            // DDL, and let the empty catch absorb any failure. The SQL has no IF NOT EXISTS, so on
            // every start after the first, SQLite rejects each CREATE because the table is already
            // there. The catch swallows that error, which is what makes rerunning this method
            // harmless.
            try
            {
                // The step is counted before the SQL runs, so the bar advances whether the CREATE
                // succeeds or is rejected.
                progressBar1.Value += 1;
                // Each statement gets its own context, disposed by the using block. A failed
                // statement therefore leaves no open context behind for the next one.
                using (DBContext ctx = new DBContext())
                {
                    // In SQLite, an INTEGER primary key declared with AUTOINCREMENT is the rowid.
                    // Its values keep rising and are not reused after rows are deleted, so a fresh
                    // table numbers its first rows 1, 2, 3 in insert order.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""UserTypes"" (
	""UserTypeId""	INTEGER NOT NULL,
	""UserTypeName""	TEXT,
	CONSTRAINT ""PK_UserTypes"" PRIMARY KEY(""UserTypeId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Seeding sits outside the try and runs on every start. The Count check is what keeps
            // the rows from being inserted twice. If the table holds even one row, nothing is
            // added, even when seeded rows are missing.
            var items_UserType = new clsUserType().Load_All().ToList();
            if (items_UserType.Count == 0)
            {
                // On a fresh table these three rows receive ids 1, 2 and 3 in this order.
                new clsUserType().Insert("مدير");
                new clsUserType().Insert("فني");
                new clsUserType().Insert("بياع");
            }
            #endregion
            #region clsUser
            try 
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // UserTypeId is NOT NULL and cascades. When SQLite enforces foreign keys,
                    // deleting a user type also deletes every user that points at it.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Users"" (
	""UserId""	INTEGER NOT NULL,
	""UserTypeId""	INTEGER NOT NULL,
	""UserName""	TEXT,
	""FullName""	TEXT,
	""Password""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_Users"" PRIMARY KEY(""UserId"" AUTOINCREMENT),
	CONSTRAINT ""FK_Users_UserTypes_UserTypeId"" FOREIGN KEY(""UserTypeId"") REFERENCES ""UserTypes""(""UserTypeId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            // Runs after the UserTypes seed, so the types referenced by UserTypeId already exist
            // before any user row is written.
            var items_User = new clsUser().Load_All().ToList();
            if (items_User.Count == 0)
            {
                // The leading numbers 1, 2 and 3 follow the order of the three user types inserted
                // above.
                new clsUser().Insert(1, "admin", "مدير النظام");
                new clsUser().Insert(2, "tech", "الفني");
                new clsUser().Insert(3, "sales", "المبيعات");
            }
            #endregion
            #region clsDeviceType
            // DeviceTypes, like Accessories, Customers and TheTechnicians below, gets a table but
            // no seed rows, so it starts empty.
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""DeviceTypes"" (
	""DeviceTypeId""	INTEGER NOT NULL,
	""DeviceTypeName""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_DeviceTypes"" PRIMARY KEY(""DeviceTypeId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            #endregion
            #region clsAccessories
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Accessories"" (
	""AccessoriesId""	INTEGER NOT NULL,
	""AccessoriesName""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_Accessories"" PRIMARY KEY(""AccessoriesId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            #endregion
            #region clsCustomer
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // OLD_Cust_id and AccountId are plain integers with no foreign-key constraint,
                    // so nothing in the schema ties them to other rows.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Customers"" (
	""CustId""	INTEGER NOT NULL,
	""CustPhone""	TEXT,
	""CustName""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	""OLD_Cust_id""	INTEGER,
	""AccountId""	INTEGER,
	CONSTRAINT ""PK_Customers"" PRIMARY KEY(""CustId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            #endregion
            #region clsDeviceReceipt
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // Created after Customers and DeviceTypes, the two tables its cascading
                    // foreign keys reference. StatusId is NOT NULL in this CREATE.
                    // TheTechnicianId, ReturnTypeId and JournalId are plain integers with no
                    // constraint.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""DeviceReceipts"" (
	""DeviceReceiptId""	INTEGER NOT NULL,
	""ReceiptNo""	INTEGER NOT NULL,
	""ReceiptDate""	TEXT NOT NULL,
	""CustId""	INTEGER NOT NULL,
	""DeviceTypeId""	INTEGER NOT NULL,
	""Model""	TEXT,
	""SerialNo""	TEXT,
	""SecretNo""	TEXT,
	""Problem""	TEXT,
	""Notes""	TEXT,
	""DeliveryDate""	TEXT NOT NULL,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	""StatusId""	INTEGER NOT NULL,
	""TheTechnicianId""	INTEGER,
	""NotesTechnicanReport""	TEXT,
	""NotesFinal""	TEXT,
	""WarrantyDate""	TEXT,
	""ReturnTypeId""	INTEGER,
	""DeliveryDateActual""	TEXT,
	""JournalId""	INTEGER,
	CONSTRAINT ""PK_DeviceReceipts"" PRIMARY KEY(""DeviceReceiptId"" AUTOINCREMENT),
	CONSTRAINT ""FK_DeviceReceipts_Customers_CustId"" FOREIGN KEY(""CustId"") REFERENCES ""Customers""(""CustId"") ON DELETE CASCADE,
	CONSTRAINT ""FK_DeviceReceipts_DeviceTypes_DeviceTypeId"" FOREIGN KEY(""DeviceTypeId"") REFERENCES ""DeviceTypes""(""DeviceTypeId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion      
            #region clsDeviceReceiptAccessories
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // Link table between receipts and accessories. Both keys cascade, so deleting
                    // either side removes the link rows. Because DeviceReceipts in turn cascades
                    // from Customers, deleting a customer can reach these rows as well.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""DeviceReceiptAccessories"" (
	""DeviceReceiptAccessoriesId""	INTEGER NOT NULL,
	""DeviceReceiptId""	INTEGER NOT NULL,
	""AccessoriesId""	INTEGER NOT NULL,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_DeviceReceiptAccessories"" PRIMARY KEY(""DeviceReceiptAccessoriesId"" AUTOINCREMENT),
	CONSTRAINT ""FK_DeviceReceiptAccessories_Accessories_AccessoriesId"" FOREIGN KEY(""AccessoriesId"") REFERENCES ""Accessories""(""AccessoriesId"") ON DELETE CASCADE,
	CONSTRAINT ""FK_DeviceReceiptAccessories_DeviceReceipts_DeviceReceiptId"" FOREIGN KEY(""DeviceReceiptId"") REFERENCES ""DeviceReceipts""(""DeviceReceiptId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion
            #region clsStatus
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Status"" (
	""StatusId""	INTEGER NOT NULL,
	""StatusName""	TEXT,
	CONSTRAINT ""PK_Status"" PRIMARY KEY(""StatusId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Six status rows are seeded only when the table is empty. On a fresh table they get
            // ids 1 to 6 in this order.
            var items_Status = new clsStatus().Load_All().ToList();
            if (items_Status.Count == 0)
            {
                new clsStatus().Insert("تحت الصيانة");
                new clsStatus().Insert("تم الصيانة");
                new clsStatus().Insert("موافقة العميل");
                new clsStatus().Insert("مرفوض");
                new clsStatus().Insert("تم التسليم");
                new clsStatus().Insert("تم الاسترجاع");
            }
            // A DeviceReceipts table made by the CREATE above already has StatusId. On such a
            // table SQLite rejects this ALTER as a duplicate column, and the catch absorbs it. The
            // column is added only to an existing DeviceReceipts table that lacks it.
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // The added column is nullable, unlike the NOT NULL one in the CREATE.
                    // SQLite's ADD COLUMN does not accept NOT NULL without a non-null default.
                    ctx.Database.ExecuteSqlCommand(@"ALTER TABLE ""DeviceReceipts"" ADD COLUMN ""StatusId"" INTEGER;");
                }
            }
            catch { }
            #endregion
            #region clsTheTechnician
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""TheTechnicians"" (
	""TheTechnicianId""	INTEGER NOT NULL,
	""TheTechnicianName""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_TheTechnicians"" PRIMARY KEY(""TheTechnicianId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            #endregion
            #region clsBalanceType
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // BalanceTypes has no foreign keys. BalanceORBanks, created next, points at
                    // it.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""BalanceTypes"" (
	""BalanceTypeId""	INTEGER NOT NULL,
	""BalanceTypeName""	TEXT,
	CONSTRAINT ""PK_BalanceTypes"" PRIMARY KEY(""BalanceTypeId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Two balance types are seeded when the table is empty. Rows for BalanceORBanks are
            // seeded later, inside the empty-Accounts branch.
            var items_BalanceType = new clsBalanceType().Load_All().ToList();
            if (items_BalanceType.Count == 0)
            {
                new clsBalanceType().Insert("خزنة");
                new clsBalanceType().Insert("بنوك");
            }
            #endregion
            #region clsBalanceORBank
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // BalanceTypeId cascades, so deleting a balance type removes its
                    // BalanceORBanks rows. AccountId carries no constraint.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""BalanceORBanks"" (
	""BalanceORBankId""	INTEGER NOT NULL,
	""BalanceTypeId""	INTEGER NOT NULL,
	""BalanceORBankName""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	""AccountId""	INTEGER,
	CONSTRAINT ""PK_BalanceORBanks"" PRIMARY KEY(""BalanceORBankId"" AUTOINCREMENT),
	CONSTRAINT ""FK_BalanceORBanks_BalanceTypes_BalanceTypeId"" FOREIGN KEY(""BalanceTypeId"") REFERENCES ""BalanceTypes""(""BalanceTypeId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion
            #region clsPaymentType
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""PaymentTypes"" (
	""PaymentTypeId""	INTEGER NOT NULL,
	""PaymentTypeName""	TEXT,
	CONSTRAINT ""PK_PaymentTypes"" PRIMARY KEY(""PaymentTypeId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Two payment types are seeded when empty. On a fresh table they get ids 1 and 2 in
            // this order.
            var items_PaymentType = new clsPaymentType().Load_All().ToList();
            if (items_PaymentType.Count == 0)
            {
                new clsPaymentType().Insert("ايرادات");
                new clsPaymentType().Insert("مصروفات");
            }
            #endregion
            #region clsRevenueORExpenses
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // PaymentTypeId cascades from PaymentTypes. Like BalanceORBanks, this table is
                    // seeded only inside the empty-Accounts branch further down.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""RevenueORExpenses"" (
	""RevenueORExpensesId""	INTEGER NOT NULL,
	""PaymentTypeId""	INTEGER NOT NULL,
	""RevenueORExpensesName""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	""AccountId""	INTEGER,
	CONSTRAINT ""PK_RevenueORExpenses"" PRIMARY KEY(""RevenueORExpensesId"" AUTOINCREMENT),
	CONSTRAINT ""FK_RevenueORExpenses_PaymentTypes_PaymentTypeId"" FOREIGN KEY(""PaymentTypeId"") REFERENCES ""PaymentTypes""(""PaymentTypeId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion
            #region clsReturnType
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""ReturnTypes"" (
	""ReturnTypeId""	INTEGER NOT NULL,
	""ReturnTypeName""	TEXT,
	CONSTRAINT ""PK_ReturnTypes"" PRIMARY KEY(""ReturnTypeId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Three return types are seeded when the table is empty.
            var items_ReturnType = new clsReturnType().Load_All().ToList();
            if (items_ReturnType.Count == 0)
            {
                new clsReturnType().Insert("تصليح داخل الضمان");
                new clsReturnType().Insert("تصليح بتكلفة");
                new clsReturnType().Insert("استرجاع نهائي مع استرداد التكلفة");
            }
            #endregion
            #region clsPrintersName
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""PrintersNames"" (
	""PrintersNameId""	INTEGER NOT NULL,
	""PrinterNameMaster""	TEXT,
	""PrinterNameBarcode""	TEXT,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_PrintersNames"" PRIMARY KEY(""PrintersNameId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Seeds exactly one row with two empty names, so after the first successful run the
            // table holds a row for later reads.
            var items_PrintersNames = new clsPrintersName().Load_All().ToList();
            if (items_PrintersNames.Count == 0)
            {
                new clsPrintersName().Insert("", "");
            }

            #endregion
            #region clsComputerPC
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // No seed follows; rows for this table are written elsewhere, not in this
                    // method.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""ComputerPCs"" (
	""ComputerPCId""	INTEGER NOT NULL,
	""ComputerPCName""	TEXT,
	""SerialNumber""	TEXT,
	""EncryptionString""	TEXT,
	CONSTRAINT ""PK_ComputerPCs"" PRIMARY KEY(""ComputerPCId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Adds OldEncryption to ComputerPCs. On the first run the table is new and the ALTER
            // succeeds. On later runs the column already exists, so SQLite rejects the ALTER and
            // the catch absorbs it.
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // The ComputerPC model maps OldEncryption, which the CREATE above lacks.
                    ctx.Database.ExecuteSqlCommand(@"ALTER TABLE ""ComputerPCs"" ADD COLUMN ""OldEncryption"" TEXT;");
                }
            }
            catch { }
            #endregion
            #region clsCompany
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // Logo is a BLOB column. The seed below leaves it empty by passing only four
                    // values.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Companies"" (
	""CompanyId""	INTEGER NOT NULL,
	""CompanyName""	TEXT,
	""Address""	TEXT,
	""Phone""	TEXT,
	""Web""	TEXT,
	""Logo""	BLOB,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_Companies"" PRIMARY KEY(""CompanyId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // One company row is seeded. On a fresh table it gets CompanyId 1, matching the
            // literal 1 that the account and journal seeds below pass as their first argument.
            // Accounts and Journals have cascading foreign keys on CompanyId.
            var items_Company = new clsCompany().Load_All().ToList();
            if (items_Company.Count == 0)
            {
                new clsCompany().Insert("Company Name","","","");
            }
            #endregion
            #region clsJournal
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // CompanyId cascades from Companies. DeviceReceiptId is a plain integer with
                    // no constraint, even though DeviceReceipts.JournalId points the other way.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Journals"" (
	""JournalId""	INTEGER NOT NULL,
	""CompanyId""	INTEGER NOT NULL,
	""JournalNo""	INTEGER NOT NULL,
	""JournalDate""	TEXT NOT NULL,
	""Notes""	TEXT,
	""DeviceReceiptId""	INTEGER,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_Journals"" PRIMARY KEY(""JournalId"" AUTOINCREMENT),
	CONSTRAINT ""FK_Journals_Companies_CompanyId"" FOREIGN KEY(""CompanyId"") REFERENCES ""Companies""(""CompanyId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion
            #region clsJournalDebit
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // References Accounts, which is created only further down. SQLite accepts a
                    // foreign key to a table that does not yet exist and checks it only when rows
                    // are written. The first debit rows are written after Accounts exists.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""JournalDebits"" (
	""JournalDebitId""	INTEGER NOT NULL,
	""JournalId""	INTEGER NOT NULL,
	""AccountId""	INTEGER NOT NULL,
	""Value""	REAL NOT NULL,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	""Word""	TEXT,
	CONSTRAINT ""PK_JournalDebits"" PRIMARY KEY(""JournalDebitId"" AUTOINCREMENT),
	CONSTRAINT ""FK_JournalDebits_Accounts_AccountId"" FOREIGN KEY(""AccountId"") REFERENCES ""Accounts""(""AccountId"") ON DELETE CASCADE,
	CONSTRAINT ""FK_JournalDebits_Journals_JournalId"" FOREIGN KEY(""JournalId"") REFERENCES ""Journals""(""JournalId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion
            #region  clsJournalCredit
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // Same shape as JournalDebits: both keys cascade, and the Accounts reference
                    // resolves once that table is created below.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""JournalCredits"" (
	""JournalCreditId""	INTEGER NOT NULL,
	""JournalId""	INTEGER NOT NULL,
	""AccountId""	INTEGER NOT NULL,
	""Value""	REAL NOT NULL,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	""Word""	TEXT,
	CONSTRAINT ""PK_JournalCredits"" PRIMARY KEY(""JournalCreditId"" AUTOINCREMENT),
	CONSTRAINT ""FK_JournalCredits_Accounts_AccountId"" FOREIGN KEY(""AccountId"") REFERENCES ""Accounts""(""AccountId"") ON DELETE CASCADE,
	CONSTRAINT ""FK_JournalCredits_Journals_JournalId"" FOREIGN KEY(""JournalId"") REFERENCES ""Journals""(""JournalId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion
            #region clsAccountBalance
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // Deleting a journal or an account cascades to its balance rows.
                    // JournalDebitId and JournalCreditId are nullable and RESTRICT, so deleting a
                    // debit or credit line is refused while a balance row still points at it.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""AccountBalances"" (
	""AccountBalanceId""	INTEGER NOT NULL,
	""AccountId""	INTEGER NOT NULL,
	""AccountBalanceDate""	TEXT NOT NULL,
	""Value""	REAL NOT NULL,
	""JournalId""	INTEGER NOT NULL,
	""JournalDebitId""	INTEGER,
	""JournalCreditId""	INTEGER,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_AccountBalances"" PRIMARY KEY(""AccountBalanceId"" AUTOINCREMENT),
	CONSTRAINT ""FK_AccountBalances_Accounts_AccountId"" FOREIGN KEY(""AccountId"") REFERENCES ""Accounts""(""AccountId"") ON DELETE CASCADE,
	CONSTRAINT ""FK_AccountBalances_JournalCredits_JournalCreditId"" FOREIGN KEY(""JournalCreditId"") REFERENCES ""JournalCredits""(""JournalCreditId"") ON DELETE RESTRICT,
	CONSTRAINT ""FK_AccountBalances_JournalDebits_JournalDebitId"" FOREIGN KEY(""JournalDebitId"") REFERENCES ""JournalDebits""(""JournalDebitId"") ON DELETE RESTRICT,
	CONSTRAINT ""FK_AccountBalances_Journals_JournalId"" FOREIGN KEY(""JournalId"") REFERENCES ""Journals""(""JournalId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            #endregion
            #region clsAccount
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // The self-reference on AccountIdBefore2AccountId is RESTRICT. An account that
                    // other accounts point to through that column cannot be deleted.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Accounts"" (
	""AccountId""	INTEGER NOT NULL,
	""CompanyId""	INTEGER NOT NULL,
	""AccountIdBefore2AccountId""	INTEGER,
	""AccountCode""	TEXT,
	""Code""	INTEGER NOT NULL,
	""AccountName""	TEXT,
	""LevelNo""	INTEGER NOT NULL,
	""NatureAccount""	TEXT,
	""PlaceDeportation""	TEXT,
	""UnderAccount""	INTEGER NOT NULL,
	""CreateBy""	INTEGER,
	""CreateOn""	TEXT,
	""ModifyBy""	INTEGER,
	""ModifyOn""	TEXT,
	CONSTRAINT ""PK_Accounts"" PRIMARY KEY(""AccountId"" AUTOINCREMENT),
	CONSTRAINT ""FK_Accounts_Accounts_AccountIdBefore2AccountId"" FOREIGN KEY(""AccountIdBefore2AccountId"") REFERENCES ""Accounts""(""AccountId"") ON DELETE RESTRICT,
	CONSTRAINT ""FK_Accounts_Companies_CompanyId"" FOREIGN KEY(""CompanyId"") REFERENCES ""Companies""(""CompanyId"") ON DELETE CASCADE
);");
                }
            }
            catch { }
            // The whole chart-of-accounts build, the opening journal, and the BalanceORBank and
            // RevenueORExpenses seeds all sit inside this one check, so they run only while
            // Accounts is empty. A database whose Accounts table already has rows gets none of
            // them, even if those other tables are empty.
            var items_Account = new clsAccount().Load_All().ToList();
            if (items_Account.Count == 0)
            {
                // One fixed date is passed to every account, journal, debit and credit call in
                // this block.
                var date = new DateTime(2000, 01, 01);
                // Six level-1 accounts with codes "1" to "6" and null as the second argument. The
                // fourth argument counts up from 1 within each group of siblings. The sixth is the
                // level, 1 here and 2, 3 or 4 further down.
                new clsAccount().Create_By(1, null, "1", 1, "الاصول", 1, "مدين", "قائمة المركز المالي", date);
                new clsAccount().Create_By(1, null, "2", 2, "الالتزامات", 1, "دائن", "قائمة المركز المالي", date);
                new clsAccount().Create_By(1, null, "3", 3, "حقوق الملكية", 1, "دائن", "قائمة المركز المالي", date);
                new clsAccount().Create_By(1, null, "4", 4, "المصروفات", 1, "مدين", "قائمة الدخل", date);
                new clsAccount().Create_By(1, null, "5", 5, "الايرادات", 1, "دائن", "قائمة الدخل", date);
                new clsAccount().Create_By(1, null, "6", 6, "تكلفة البضاعة المباعة", 1, "مدين", "قائمة الدخل", date);

                // A parent is found by code after it has been inserted, not by a returned id.
                // Load_By_AccountCode(1, "1") fetches the row just created, and its AccountId and
                // AccountCode feed the children. If the lookup returns null, that parent's entire
                // subtree is skipped silently.
                var item_1 = new clsAccount().Load_By_AccountCode(1, "1");
                if (item_1 != null)
                {
                    // Code trace: "1" gives "1-1" and "1-2"; "1-2" below gives "1-2-1" to "1-2-7";
                    // "1-2-1" then gives "1-2-1-1". Root "6" is never looked up, so it stays
                    // without children.
                    new clsAccount().Create_By(1, item_1.AccountId, item_1.AccountCode + "-1", 1, "الاصول الثابتة", 2, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1.AccountId, item_1.AccountCode + "-2", 2, "الاصول المتداولة", 2, "مدين", "قائمة المركز المالي", date);
                }
                var item_2 = new clsAccount().Load_By_AccountCode(1, "2");
                if (item_2 != null)
                {
                    new clsAccount().Create_By(1, item_2.AccountId, item_2.AccountCode + "-1", 1, "قصيرة الاجل", 2, "دائن", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_2.AccountId, item_2.AccountCode + "-2", 2, "طويلة الاجل", 2, "دائن", "قائمة المركز المالي", date);
                }
                var item_3 = new clsAccount().Load_By_AccountCode(1, "3");
                if (item_3 != null)
                {
                    new clsAccount().Create_By(1, item_3.AccountId, item_3.AccountCode + "-1", 1, "رأس المال", 2, "دائن", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_3.AccountId, item_3.AccountCode + "-2", 2, "الأرباح", 2, "دائن", "قائمة المركز المالي", date);
                }
                var item_4 = new clsAccount().Load_By_AccountCode(1, "4");
                if (item_4 != null)
                {
                    new clsAccount().Create_By(1, item_4.AccountId, item_4.AccountCode + "-1", 1, "م. إدارية وعمومية", 2, "مدين", "قائمة الدخل", date);
                    new clsAccount().Create_By(1, item_4.AccountId, item_4.AccountCode + "-2", 2, "م. بيع وتسويق", 2, "مدين", "قائمة الدخل", date);
                    new clsAccount().Create_By(1, item_4.AccountId, item_4.AccountCode + "-3", 3, "م. تشغيل", 2, "مدين", "قائمة الدخل", date);
                }
                var item_5 = new clsAccount().Load_By_AccountCode(1, "5");
                if (item_5 != null)
                {
                    new clsAccount().Create_By(1, item_5.AccountId, item_5.AccountCode + "-1", 1, "ايرادات المبيعات", 2, "دائن", "قائمة الدخل", date);
                    new clsAccount().Create_By(1, item_5.AccountId, item_5.AccountCode + "-2", 2, "ايرادات اخرى", 2, "دائن", "قائمة الدخل", date);
                }

                // Level 3 begins only after every level-2 insert above. Each lookup here can
                // therefore find a parent created in the previous group.
                var item_1_1 = new clsAccount().Load_By_AccountCode(1, "1-1");
                if (item_1_1 != null)
                {
                    new clsAccount().Create_By(1, item_1_1.AccountId, item_1_1.AccountCode + "-1", 1, "مجمع الاهلاك", 3, "مدين", "قائمة المركز المالي", date);
                }
                var item_1_2 = new clsAccount().Load_By_AccountCode(1, "1-2");
                if (item_1_2 != null)
                {
                    // The seven current-asset children receive codes "1-2-1" to "1-2-7". Two of
                    // these, "1-2-1" and "1-2-7", are looked up again below as level-4 parents.
                    new clsAccount().Create_By(1, item_1_2.AccountId, item_1_2.AccountCode + "-1", 1, "النقدية بالخزينة", 3, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1_2.AccountId, item_1_2.AccountCode + "-2", 2, "البنوك", 3, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1_2.AccountId, item_1_2.AccountCode + "-3", 3, "المخزون", 3, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1_2.AccountId, item_1_2.AccountCode + "-4", 4, "العملاء", 3, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1_2.AccountId, item_1_2.AccountCode + "-5", 5, "مدينون متنوعون", 3, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1_2.AccountId, item_1_2.AccountCode + "-6", 6, "أوراق القبض", 3, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1_2.AccountId, item_1_2.AccountCode + "-7", 7, "مصلحة الضرائب مدينة", 3, "مدين", "قائمة المركز المالي", date);
                }

                var item_2_1 = new clsAccount().Load_By_AccountCode(1, "2-1");
                if (item_2_1 != null)
                {
                    new clsAccount().Create_By(1, item_2_1.AccountId, item_2_1.AccountCode + "-1", 1, "الموردين", 3, "دائن", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_2_1.AccountId, item_2_1.AccountCode + "-2", 2, "دائنون متنوعون", 3, "دائن", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_2_1.AccountId, item_2_1.AccountCode + "-3", 3, "أوراق الدفع", 3, "دائن", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_2_1.AccountId, item_2_1.AccountCode + "-4", 4, "مصلحة الضرائب دائنة", 3, "دائن", "قائمة المركز المالي", date);
                }

                // Among the equity accounts only "3-2" gets children; "3-1" stays a leaf.
                var item_3_2 = new clsAccount().Load_By_AccountCode(1, "3-2");
                if (item_3_2 != null)
                {
                    new clsAccount().Create_By(1, item_3_2.AccountId, item_3_2.AccountCode + "-1", 1, "أرباح مرحلة", 3, "دائن", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_3_2.AccountId, item_3_2.AccountCode + "-2", 2, "أرباح الفترة", 3, "دائن", "قائمة المركز المالي", date);
                }

                // Of the three expense groups only "4-3" gets a child; "4-1" and "4-2" stay
                // leaves.
                var item_4_3 = new clsAccount().Load_By_AccountCode(1, "4-3");
                if (item_4_3 != null)
                {
                    new clsAccount().Create_By(1, item_4_3.AccountId, item_4_3.AccountCode + "-1", 1, "م. اهلاك", 3, "مدين", "قائمة الدخل", date);
                }

                // Level 4 hangs off three level-3 accounts: "1-2-1", "1-2-7" and "2-1-4".
                var item_1_2_1 = new clsAccount().Load_By_AccountCode(1, "1-2-1");
                if (item_1_2_1 != null)
                {
                    new clsAccount().Create_By(1, item_1_2_1.AccountId, item_1_2_1.AccountCode + "-1", 1, "الخزينة الرئيسية", 4, "مدين", "قائمة المركز المالي", date);
                }
                var item_1_2_7 = new clsAccount().Load_By_AccountCode(1, "1-2-7");
                if (item_1_2_7 != null)
                {
                    new clsAccount().Create_By(1, item_1_2_7.AccountId, item_1_2_7.AccountCode + "-1", 1, "ضريبة القيمة المضافة", 4, "مدين", "قائمة المركز المالي", date);
                    new clsAccount().Create_By(1, item_1_2_7.AccountId, item_1_2_7.AccountCode + "-2", 2, "ضريبة الجدول", 4, "مدين", "قائمة المركز المالي", date);
                }

                // When every lookup succeeds, the block creates 36 accounts: 6 at level 1, 11 at
                // level 2, 15 at level 3 and 4 at level 4.
                var item_2_1_4 = new clsAccount().Load_By_AccountCode(1, "2-1-4");
                if (item_2_1_4 != null)
                {
                    new clsAccount().Create_By(1, item_2_1_4.AccountId, item_2_1_4.AccountCode + "-1", 1, "الخصم تحت حساب الضريبة", 4, "دائن", "قائمة المركز المالي", date);
                }

                // Creates one journal and keeps the id it returns, which every debit and credit
                // line below uses. This must come after all account inserts, so that the two
                // Load_All calls see the full chart.
                var journalId = new clsJournal().Create_By(1, date, "رصيد افتتاحي");

                // Each account returned by Load_All_Debit(1) gets one debit line of value 0 on
                // that journal. The credit loop below does the same for Load_All_Credit(1), giving
                // every listed account a zero opening line.
                var account_debit = new clsAccount().Load_All_Debit(1).ToList();
                foreach (var item in account_debit)
                {
                    new clsJournalDebit().Create_By(1, journalId, item.AccountId, 0, date);
                }
                var account_Credit = new clsAccount().Load_All_Credit(1).ToList();
                foreach (var item in account_Credit)
                {
                    new clsJournalCredit().Create_By(1, journalId, item.AccountId, 0, date);
                }

                #region clsBalanceORBank
                // Nested inside the empty-Accounts branch, so this seed is tried only on the same
                // run that builds the chart. It also checks its own table for rows first.
                var items_BalanceORBank = new clsBalanceORBank().Load_All().ToList();
                if (items_BalanceORBank.Count == 0)
                {
                    // The first argument 1 follows the order of the balance types seeded earlier.
                    new clsBalanceORBank().Insert(1, "الخزنة الرئيسية",33);
                }
                #endregion

                #region clsRevenueORExpenses
                // Also nested in the empty-Accounts branch, with its own empty-table check.
                var items_RevenueORExpens = new clsRevenueORExpenses().Load_All().ToList();
                if (items_RevenueORExpens.Count == 0)
                {
                    // First arguments 1 and 2 follow the order of the two payment types seeded
                    // earlier. Only the second call passes a third argument.
                    new clsRevenueORExpenses().Insert(1, "تحصيل عملاء");
                    new clsRevenueORExpenses().Insert(1, "أخرى", 17);
                    new clsRevenueORExpenses().Insert(2, "مرتجع عملاء");
                }
                #endregion
            }
            #endregion


            #region TmpBalanceReport
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // Created but never seeded here. Rows carry a MachineName column, so one
                    // database can hold report rows written from more than one machine.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""TmpBalanceReports"" (
	""TmpBalanceReportId""	INTEGER NOT NULL,
	""MachineName""	TEXT,
	""JournalNo""	INTEGER NOT NULL,
	""AccountBalanceDate""	TEXT NOT NULL,
	""Directing""	TEXT,
	""ValueDebit""	REAL NOT NULL,
	""ValueCredit""	REAL NOT NULL,
	""Balance""	REAL NOT NULL,
	""Notes""	TEXT,
	""AccountName""	TEXT,
	CONSTRAINT ""PK_TmpBalanceReports"" PRIMARY KEY(""TmpBalanceReportId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            #endregion
            #region Licenses
            try
            {
                progressBar1.Value += 1;
                using (DBContext ctx = new DBContext())
                {
                    // OperationsNo is NOT NULL, so every license row needs a value.
                    ctx.Database.ExecuteSqlCommand(@"CREATE TABLE ""Licenses"" (
	""LicenseId""	INTEGER NOT NULL,
	""OperationsNo""	INTEGER NOT NULL,
	CONSTRAINT ""PK_Licenses"" PRIMARY KEY(""LicenseId"" AUTOINCREMENT)
);");
                }
            }
            catch { }
            // Seeds one row with 30 only when the table is empty. Later starts leave the stored
            // row untouched, whatever value it holds by then.
            var items_License = new clsLicense().Load_All().ToList();
            if (items_License.Count == 0)
            {
                new clsLicense().Insert(30);
            }
            #endregion
            // Resets the cursor here too, since this method set the wait cursor itself at its
            // start.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Empties the current user's temp folder and the Windows temp folder, keeping the folders
        /// themselves. Each is in its own try, so a failure on the first still lets the second run,
        /// and each entry in its own, so one in use is skipped. All errors are swallowed.
        /// </summary>
        private void DeleteTemps()
        {
            // The user temp folder is handled first, in its own try, so a failure here does not
            // skip the Windows folder below.
            try
            {
                // Built from the user name under C:\Users. It reaches the temp folder only when
                // the profile sits at that location. For any other layout the path does not exist,
                // and the catch below ends this part.
                string tempfilepath = @"C:\Users\" + Environment.UserName + @"\AppData\Local\Temp";

                DirectoryInfo di = new DirectoryInfo(tempfilepath);
                // This clears only the folder's own ReadOnly flag. Files inside keep theirs, so a
                // read-only file, or a subfolder holding one, is left.
                di.Attributes &= ~FileAttributes.ReadOnly;
                foreach (var f in di.GetFiles()) try { f.Delete(); } catch { }
                // Delete(true) removes each subfolder together with everything inside it. One
                // undeletable entry makes that call throw, possibly after part of the subfolder's
                // content is already gone.
                foreach (var d in di.GetDirectories()) try { d.Delete(true); } catch { }
            }
            catch { }
           
            try
            {
                // Same steps for the Windows temp folder. Entries the running account may not
                // delete throw and are skipped one at a time.
                string tempfilepath = @"C:\Windows\Temp";
                DirectoryInfo di = new DirectoryInfo(tempfilepath);
                di.Attributes &= ~FileAttributes.ReadOnly;
                foreach (var f in di.GetFiles()) try { f.Delete(); } catch { }
                foreach (var d in di.GetDirectories()) try { d.Delete(true); } catch { }
            }
            catch { }
        }
    }
}
