/*
 * Claims events for Oracle in two statements through the DataContext: a SELECT ... FOR UPDATE
 * picks the eligible GUIDs, and an UPDATE stamps them with the client and time. All other queue
 * operations come from DbManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PELLELIX.Data;

using System.Data.Common;

using Oracle.DataAccess.Client;
using Melnotro.NetConfiguration.Classes;

namespace PELLELIX.Classes.DBManagers
{
    public class OracleManager : DbManager
    {
        public override void LockEvents(string listenerGuid, string clientGuid, int messageCount)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Subtracting a number from an Oracle date subtracts days, so DelayInterval / 24 /
                // 60 / 60 turns seconds into days; a delay of 86400 is one day. ROWNUM <
                // :MessageCount + 1 limits the result to MessageCount rows, with no ordering by
                // SentTime.
                string sql = @"SELECT GUID FROM tbl_Event WHERE LockBy IS NULL AND ListenerGUID = :ListenerGUID AND Processed = 0 AND 
                                   (:UTCTime - COALESCE(DelayInterval, 0) / 24 / 60 / 60) >= SentTime AND ROWNUM < :MessageCount + 1 FOR UPDATE";

                List<OracleParameter> parameters = new List<OracleParameter>();
                parameters.Add(new OracleParameter("ListenerGUID", listenerGuid));
                parameters.Add(new OracleParameter("UTCTime", Helper.DateTimeUtcNow));
                parameters.Add(new OracleParameter("MessageCount", messageCount));

                List<string> guids = new List<string>(context.Database.SqlQuery<string>(sql, parameters.ToArray()));

                // With nothing eligible, no UPDATE runs.
                if (guids.Count == 0)
                {
                    return;
                }

                // {0} gets the quoted GUID list, while client and time stay bind variables; LockBy
                // IS NULL keeps rows that were already claimed.
                sql = @"UPDATE tbl_Event SET LockBy = :ClientGUID, LockTime = :UTCTime WHERE LockBy IS NULL AND GUID IN ('{0}')";

                parameters.Clear();
                parameters.Add(new OracleParameter("ClientGUID", clientGuid));
                parameters.Add(new OracleParameter("UTCTime", Helper.DateTimeUtcNow));

                sql = String.Format(sql, String.Join("','", guids));
                context.Database.ExecuteSqlCommand(sql, parameters.ToArray());
            }
        }
    }
}
