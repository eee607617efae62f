using BlazorMysql.Data;
using BlazorMysql.Models;
using System.Threading.Tasks;

namespace BlazorMysql.Data
{
    public class custMasterDetailSerivce
    {
        private custConnectoins objCusts = new custConnectoins();
        public async Task<custmaster[]> GetCustDetails(string CustName,string Email)
        {
            // Result blocks the calling thread until the lookup finishes.
            return objCusts.GetCustDetails(CustName,Email).Result;
        }
    }
}
