/*
 * Replaces the event-claiming and cleanup steps for MySQL, each with a single UPDATE or DELETE run
 * through DataContext.Database.ExecuteSqlCommand, so no rows are loaded into the application.
 * Relaying, marking, processing and posting come from DbManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PELLELIX.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

using Melnotro.NetConfiguration.Classes;

namespace PELLELIX.Classes.DBManagers
{
    public class MySqlManager : DbManager
    {
        public override void LockEvents(string listenerGuid, string clientGuid, int messageCount)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                string sql = @"UPDATE tbl_Event SET LockBy = @ClientGuid, LockTime = @UTCTime WHERE LockBy IS NULL AND ListenerGUID = @ListenerGUID AND Processed = 0  
                                            AND DATE_ADD(@UTCTime, INTERVAL -1 * COALESCE(DelayInterval, 0) SECOND) >= SentTime ORDER BY SentTime LIMIT @MessageCount";

                DateTime dateTime = Helper.DateTimeUtcNow;
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("ClientGUID", clientGuid));
                parameters.Add(new MySqlParameter("UTCTime", dateTime));
                parameters.Add(new MySqlParameter("ListenerGUID", listenerGuid));
                parameters.Add(new MySqlParameter("MessageCount", messageCount));

                context.Database.ExecuteSqlCommand(sql, parameters.ToArray());
            }
        }

        /// <summary>
        /// Deletes at most 20000 processed events per call, namely those sent before now minus
        /// deleteEventTimeout seconds.
        /// </summary>
        public override void RemoveOldEvents(int deleteEventTimeout)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                string sql = @"DELETE FROM tbl_Event WHERE DATE_ADD(@UTCTime, INTERVAL -1 * @DeleteEventTimeout SECOND) > SentTime AND Processed = 1 LIMIT 20000";

                DateTime dateTime = Helper.DateTimeUtcNow;
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("UTCTime", dateTime));
                parameters.Add(new MySqlParameter("DeleteEventTimeout", deleteEventTimeout));

                context.Database.ExecuteSqlCommand(sql, parameters.ToArray());
            }
        }

        /// <summary>
        /// Age is measured from LockTime; at most 20000 stale locks are cleared per call.
        /// </summary>
        public override void ReleaseLockedEvents(int releaseEventTimeout)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                string sql = @"UPDATE tbl_Event SET LockBy = NULL, LockTime = NULL WHERE Processed = 0 AND DATE_ADD(@UTCTime, INTERVAL -1 * @ReleaseEventTimeout SECOND) > LockTime AND LockBy IS NOT NULL LIMIT 20000";

                DateTime dateTime = Helper.DateTimeUtcNow;
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("UTCTime", dateTime));
                parameters.Add(new MySqlParameter("ReleaseEventTimeout", releaseEventTimeout));

                context.Database.ExecuteSqlCommand(sql, parameters.ToArray());
            }
        }
    }
}
