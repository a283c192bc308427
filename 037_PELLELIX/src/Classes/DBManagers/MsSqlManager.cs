/*
 * Claims a batch of pending events for one client on SQL Server. It does this with a single UPDATE
 * that stamps the client's GUID and the current UTC time onto the chosen rows of tbl_Event.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PELLELIX.Data;


namespace PELLELIX.Classes.DBManagers
{
    public class MsSqlManager : DbManager
    {
        public override void LockEvents(string listenerGuid, string clientGuid, int messageCount)
        {
            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // A row qualifies if it is unlocked and unprocessed, belongs to the listener, and
                // SentTime plus DelayInterval seconds (NULL counts as 0) is at or before now. At
                // most @MessageCount rows are taken, oldest SentTime first. For example, with a
                // delay of 30, SentTime 10:00:00 and now 10:00:20, now minus 30 is 09:59:50, which
                // is earlier than SentTime, so the row is skipped.
                const string sql = @"UPDATE tbl_Event SET LockBy = @ClientGUID, LockTime = @UTCTime WHERE GUID IN (SELECT TOP(@MessageCount) GUID FROM tbl_Event 
                                            WHERE (LockBy IS NULL) AND (ListenerGUID = @ListenerGUID) AND (Processed = 0) AND  
                                            (DATEADD(ss, -COALESCE(DelayInterval, 0), @UTCTime) >= SentTime) ORDER BY SentTime)";

                // One timestamp serves both as LockTime and as the reference for the delay check.
                DateTime currentTime = Helper.DateTimeUtcNow;

                var parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("ClientGUID", clientGuid));
                parameters.Add(new SqlParameter("UTCTime", currentTime));
                parameters.Add(new SqlParameter("ListenerGUID", listenerGuid));
                parameters.Add(new SqlParameter("MessageCount", messageCount));

                dataContext.Database.ExecuteSqlCommand(sql, parameters.ToArray());
            }
        }
    }
}
