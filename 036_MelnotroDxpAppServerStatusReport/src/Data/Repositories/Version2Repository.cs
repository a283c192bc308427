/*
 * Reads every Version2 row through a DataContext built from the shared connection and returns
 * copies holding only Product and ProductVersion. An empty table gives an empty list.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data.Repositories
{
    public class Version2Repository
    {
        private readonly DataContext dataContext;
        public Version2Repository()
        {
            var con = Helpers.GetConnection();
            dataContext = new DataContext(con);
        }

        public List<Version2> GetAllData(){
            var list = new List<Version2>();
            foreach (var value in dataContext.Version2)
            {
                list.Add(new Version2{ Product = value.Product, ProductVersion = value.ProductVersion });
            }
            return list;
        }
    }
}
