/*
 * Checks that the Oracle data provider is registered, then enumerates its data sources and prints
 * details for the first row whose name matches the given TNS alias.
 */
using System.Data.Common;
using System.Data;

namespace TnsReader.Classes
{
    public static class TNSReader
    {
        public static
            void ValidateTns(string tnsAlias)
        {
            DataTable factories = DbProviderFactories.GetFactoryClasses();
            bool found = false;

            // Provider names are compared case-insensitively against each registered factory's
            // InvariantName.
            foreach (DataRow row in factories.Rows)
                if (string.Equals(ProviderName, row["InvariantName"].ToString(), System.StringComparison.CurrentCultureIgnoreCase))
                {
                    found = true;
                    break;
                }

            if (!found)
            {
                throw new System.ApplicationException(string.Format("Error occured:{0}{1}", System.Environment.NewLine,
                    "Please check if ODT and Oracle Data Provider for .Net are properly installed."));
            }

            DbProviderFactory factory = DbProviderFactories.GetFactory(ProviderName);
            // When the provider cannot enumerate data sources, the method returns without printing
            // anything.
            if (factory.CanCreateDataSourceEnumerator)
            {
                DbDataSourceEnumerator dsEnumerator = factory.CreateDataSourceEnumerator();
                // a data source name will be returned in the first column
                // of a row where available, tns connection alias in our case
                DataTable dataSources = dsEnumerator.GetDataSources();

                for (int i = 0; i < dataSources.Rows.Count; i++)
                {
                    // Both sides are upper-cased, so the match ignores case. Only the first match
                    // prints its second and fifth columns joined by a colon, and no match prints
                    // nothing.
                    if (dataSources.Rows[i][0].ToString().ToUpper() == tnsAlias.ToUpper())
                    {
                        System.Console.WriteLine(string.Format("{0}:{1}", dataSources.Rows[i][1], dataSources.Rows[i][4]));
                        break;
                    }
                }
            }
        }

        private static string ProviderName
        {
            get { return "Oracle.DataAccess.Client"; }
        }
    }
}
