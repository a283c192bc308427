/*
 * Extension methods for name and value settings rows: GetParam finds a row by key and falls back
 * to the given default, while SetParam inserts or updates by key and leaves saving to the context.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Infrastructure;

namespace Melnotro.DxpAppServer.NIS.Data
{
    internal static class DataHelper
    {
        public static string GetParam(this DbSet<SettingsPair> settings, string paramName, string paramValueDefault = null)
        {
            var param = settings.Find(paramName);
            if (param == null)
                return paramValueDefault;
            return param.Value;
        }

        public static void SetParam(this DbSet<SettingsPair> settings, string paramName, string paramValue)
        {
            settings.AddOrUpdate(new SettingsPair { Name = paramName, Value = paramValue });
        }
    }
}
