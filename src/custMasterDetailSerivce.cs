using BlazorMysql.Data;
using BlazorMysql.Models;
using System.Threading.Tasks;

namespace BlazorMysql.Data
{
    public class custMasterDetailSerivce
    {
        private custConnectoins objUsers = new custConnectoins();
        public async Task<custmaster[]> GetCustDetails(string CustName,string Email)
        {
            // Result blocks the calling thread until the lookup finishes.
            return objUsers.GetCustDetails(CustName,Email).Result;
        }
    }
}
