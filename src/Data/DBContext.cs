/*
 * Sets up the Entity Framework Core context for the data layer. Every instance connects to a
 * SQLite file named TeldeLiaDB.db in the folder the application started from. Each DbSet property
 * exposes one entity table for querying and saving. Services such as the accessory service create
 * their own instance and save changes through it.
 */
using Microsoft.EntityFrameworkCore;
using TeldeLia.Data.Model;
using System.IO;
using System.Windows.Forms;

namespace TeldeLia.Data
{
    public class DBContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Building the path from Application.StartupPath ties the database to the executable's
            // folder, not the current working directory, so starting the program from another
            // directory still opens the same file.
            optionsBuilder.UseSqlite("FileName=" + Path.Combine(Application.StartupPath, "TeldeLiaDB.db"));
        }

        public DbSet<UserType> UserTypes { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<DeviceType> DeviceTypes { get; set; }
        public DbSet<Accessory> Accessories { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<DeviceReceipt> DeviceReceipts { get; set; }
        public DbSet<DeviceReceiptAccessory> DeviceReceiptAccessories { get; set; }
        public DbSet<Status> Status { get; set; }
        public DbSet<TheTechnician> TheTechnicians { get; set; }
        public DbSet<BalanceType> BalanceTypes { get; set; }
        public DbSet<BalanceORBank> BalanceORBanks { get; set; }
        public DbSet<PaymentType> PaymentTypes { get; set; }
        public DbSet<RevenueORExpens> RevenueORExpenses { get; set; }
        public DbSet<ReturnType> ReturnTypes { get; set; }
        public DbSet<PrintersName> PrintersNames { get; set; }
        public DbSet<ComputerPC> ComputerPCs { get; set; }
        public DbSet<Company> Companies { get; set; }
        #region Accounting
        public DbSet<Journal> Journals { get; set; }
        public DbSet<Model.Account> Accounts { get; set; }
        public DbSet<JournalDebit> JournalDebits { get; set; }
        public DbSet<JournalCredit> JournalCredits { get; set; }
        public DbSet<AccountBalance> AccountBalances { get; set; }
        public DbSet<TmpBalanceReport> TmpBalanceReports { get; set; }
        #endregion
        public DbSet<License> Licenses { get; set; }
    }
}
