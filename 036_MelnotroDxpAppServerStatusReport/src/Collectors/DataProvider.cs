/*
 * Reads the registered ADO.NET provider factories from DbProviderFactories, flattens each row into
 * indented text lines and passes them to the base collector's save routine under a fixed file
 * name.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    /// <summary>
    /// Lists every registered ADO.NET provider factory with all of its columns.
    /// </summary>
    public class DataProvider : Collector
    {
        private const string FileName = @"DataProviderInfo.txt";
        public override void Prepare()
        {
            base.Prepare();
            var list = new List<string>();
            try
            {
                DataTable table = DbProviderFactories.GetFactoryClasses();
                foreach (DataRow curRow in table.Rows)
                {
                    // A "|--" marker opens each provider, so three rows of four columns give
                    // twelve value lines under three markers.
                    list.Add("|--");
                    foreach (DataColumn curCol in table.Columns)
                    {
                        // Only values are written, in column order, without column names.
                        list.Add(string.Format("   |- {0}", curRow[curCol]));
                    }
                }
            }
            catch (System.Exception ex)
            {

                // Lines gathered before the failure stay in the list and are still saved.
                NLogHelper.Error(string.Format("Error load information: {0}", ex.ToString()), ex);
            }
            // Runs even after an error, so the file may be empty.
            SaveToFileAndAddToList(list, FileName);
        }
        protected override string CollectorName()
        {
            // Display label this collector supplies to its base class.
            return "Data provider info";
        }
    }
}
