/*
 * Treats the company table as one settings record: LoadFirst and EditBy act on whichever row the
 * database returns first, while Insert and Load_All work with any number of rows. EditBy expects
 * that row to exist and a user to be logged in.
 */
using TeldeLia.Data.Model;
using System.Linq;

namespace TeldeLia.Data.Services
{
    public class clsCompany
    {
        private DBContext db;
        public clsCompany()
        {
            db = new DBContext();
        }

        public IQueryable<Company> Load_All()
        {
            return db.Companies;
        }

        public void Insert(string CompanyName, string Address, string Phone, string Web)
        {
            var company = new Company()
            {
                CompanyName = CompanyName,
                Address = Address,
                Phone = Phone,
                Web = Web
            };
            db.Companies.Add(company);
            db.SaveChanges();
        }

        public Company LoadFirst()
        {
            return db.Companies.FirstOrDefault();
        }

        public void EditBy(string CompanyName, string Address, string Phone, string Web, byte[] Logo)
        {
            // No ordering is applied, so with several companies the edited row is not fixed; Logo
            // is overwritten even when null is passed.
            var company = db.Companies.FirstOrDefault();
            company.CompanyName = CompanyName;
            company.Address = Address;
            company.Phone = Phone;
            company.Web = Web;
            company.Logo = Logo;
            company.ModifyBy = Session.user.UserId;
            company.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }
    }
}
