/*
 * Lists and adds balance types through a per-instance context, saving each insert at once with no
 * duplicate check.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsBalanceType
    {
        private DBContext db;
        public clsBalanceType()
        {
            db = new DBContext();
        }
        
        public IQueryable<BalanceType> Load_All()
        {
            return db.BalanceTypes;
        }

        public void Insert(string BalanceTypeName)
        {
            var balanceType = new BalanceType()
            {
                BalanceTypeName = BalanceTypeName
            };
            db.BalanceTypes.Add(balanceType);
            db.SaveChanges();
        }

        public BalanceType Load_By_Id(int balanceTypeId)
        {
            // Find returns an entity already tracked by this context without a query, otherwise
            // queries by key, and gives null when absent.
            return db.BalanceTypes.Find(balanceTypeId);
        }
    }
}
