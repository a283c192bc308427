/*
 * Implements the event queue for Firebird with parameterised FbCommand statements instead of the
 * DataContext: claiming events, relaying them to subscribers, releasing stale locks, purging
 * processed rows and posting new events. LockEvents and RelayMessages enter a monitor taken from a
 * static map keyed by listener plus client, so within this process one pair never locks and relays
 * at the same time, even across FirebirdManager instances. Each method opens its own connection,
 * casting the helper's connection to FbConnection. ProcessMessages and MarkMessages come from
 * DbManager unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;

using PELLELIX.Data;
using System.Data.Entity;
using FirebirdSql.Data.FirebirdClient;
using Melnotro.NetConfiguration.Classes;
using System.Collections.Concurrent;

namespace PELLELIX.Classes.DBManagers
{
    public class FirebirdManager : DbManager
    {
        #region private static fields
        /// <summary>
        /// Keys are listenerGuid concatenated with clientGuid; the map is static and shared by all
        /// instances, and this class never removes entries.
        /// </summary>
        private static ConcurrentDictionary<string, object> globalLockMap = new ConcurrentDictionary<string, object>();
        #endregion

        public override void LockEvents(string listenerGuid, string clientGuid, int messageCount)
        {
            // GetOrAdd stores one object per key, so every caller with the same pair locks on the
            // same monitor even if the factory runs more than once in a race.
            object lockObj = globalLockMap.GetOrAdd(listenerGuid + clientGuid, x => new Object()); 
            lock (lockObj)
            {
                using (FbConnection connection = ConfigWrapper.Helper().GetConnection() as FbConnection)
                {
                    connection.Open();
                    try
                    {
                        // Picks up to @MessageCount unlocked, unprocessed events for the listener
                        // whose SentTime plus DelayInterval seconds (null counts as 0) has passed,
                        // oldest first; for example SentTime 10:00:00 with DelayInterval 30
                        // becomes eligible at 10:00:30. FOR UPDATE WITH LOCK locks the selected
                        // rows inside the transaction, so another transaction cannot claim them
                        // before this one commits.
                        string sql = @"SELECT FIRST @MessageCount GUID FROM tbl_Event WHERE LockBy IS NULL AND ListenerGUID = @ListenerGUID
                                             AND Processed = 0 AND @CurrentTime >= DATEADD(SECOND, COALESCE(DELAYINTERVAL, 0), SENTTIME) ORDER BY SentTime FOR UPDATE WITH LOCK";

                        // The SELECT and the UPDATE run in the same transaction, so the row locks
                        // from the SELECT last until the UPDATE is committed.
                        using (FbTransaction transaction = connection.BeginTransaction())
                        using (FbCommand command = new FbCommand(sql, connection, transaction))
                        {
                            command.Parameters.Add("@MessageCount", messageCount);
                            command.Parameters.Add("@ListenerGUID", listenerGuid);
                            command.Parameters.Add("@CurrentTime", Helper.DateTimeUtcNow);
                            List<string> guids = new List<string>();
                            using (FbDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // A value that is not a string is added as null.
                                    guids.Add(reader.GetValue(0) as string);
                                }
                            }

                            // With no eligible rows the UPDATE is skipped and the empty
                            // transaction is still committed.
                            if (guids.Any())
                            {
                                // The GUIDs are written into a quoted IN list, and LockBy IS NULL
                                // is checked again so a row that has already been claimed keeps
                                // its owner.
                                sql = String.Format("UPDATE tbl_Event SET LockBy = @LockBy, LockTime = @LockTime WHERE LockBy IS NULL AND GUID IN ('{0}')", String.Join("','", guids));
                                using (FbCommand upCommand = new FbCommand(sql, connection, transaction))
                                {
                                    upCommand.Parameters.Add("@LockBy", clientGuid);
                                    upCommand.Parameters.Add("@LockTime", Helper.DateTimeUtcNow);
                                    upCommand.ExecuteNonQuery();
                                }
                            }
                            transaction.Commit();
                        }
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs under the same monitor as LockEvents, so it sees a finished claim for this pair. A
        /// single INSERT ... SELECT copies each locked, unprocessed event once per subscription to
        /// its channel, with no explicit transaction; the source rows are left for MarkMessages.
        /// </summary>
        public override void RelayMessages(string listenerGuid, string clientGuid)
        {
            object lockObj = globalLockMap.GetOrAdd(listenerGuid + clientGuid, x => new Object());
            lock (lockObj)
            {
                // New rows get an upper-cased GUID from gen_uuid, SentTime set to @CurrentTime,
                // DelayInterval 0, Processed 0 and no lock, and they keep the source Data; ORDER
                // BY E.SentTime inserts them in send order.
                string sql = @"INSERT INTO tbl_Event(GUID, ChannelGUID, ListenerGUID, SentTime, DelayInterval, Processed, LockTime, LockBy, Data) 
                               SELECT UPPER(uuid_to_char(gen_uuid())), E.ChannelGUID, S.ListenerGUID, @CurrentTime, 0, 0, NULL, NULL, E.Data
                               FROM tbl_Event E INNER JOIN tbl_Subscription S ON E.ChannelGUID = S.ChannelGUID WHERE E.Processed = 0 AND E.ListenerGUID = @ListenerGUID AND 
                               E.LockBy = @LockBy ORDER BY E.SentTime";
                using (FbConnection connection = ConfigWrapper.Helper().GetConnection() as FbConnection)
                {
                    connection.Open();
                    try
                    {
                        using (FbCommand command = new FbCommand(sql, connection))
                        {
                            command.Parameters.Add("@CurrentTime", Helper.DateTimeUtcNow);
                            command.Parameters.Add("@LockBy", clientGuid);
                            command.Parameters.Add("@ListenerGUID", listenerGuid);
                            command.ExecuteNonQuery();
                        }
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the base version, age is measured from LockTime, and the statement has no row
        /// cap. The cutoff is now minus releaseEventTimeout seconds: with 300 and now 12:00:00, any
        /// lock taken before 11:55:00 is cleared.
        /// </summary>
        public override void ReleaseLockedEvents(int releaseEventTimeout)
        {
            string sql =
                @"UPDATE tbl_Event SET LockBy = NULL, LockTime = NULL WHERE Processed = 0 AND @LockTime > LockTime AND LockBy IS NOT NULL";
            using (FbConnection connection = ConfigWrapper.Helper().GetConnection() as FbConnection)
            {
                connection.Open();
                try
                {
                    using (FbCommand command = new FbCommand(sql, connection))
                    {
                        command.Parameters.Add("@LockTime", Helper.DateTimeUtcNow.AddSeconds(-1 * releaseEventTimeout));
                        command.ExecuteNonQuery();
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes every processed event sent before now minus deleteEventTimeout seconds, in one
        /// statement with no row cap.
        /// </summary>
        public override void RemoveOldEvents(int deleteEventTimeout)
        {
            string sql =
                @"DELETE FROM tbl_Event WHERE Processed = 1 AND @SentTime > SentTime";
            using (FbConnection connection = ConfigWrapper.Helper().GetConnection() as FbConnection)
            {
                connection.Open();
                try
                {
                    using (FbCommand command = new FbCommand(sql, connection))
                    {
                        command.Parameters.Add("@SentTime", Helper.DateTimeUtcNow.AddSeconds(-1 * deleteEventTimeout));
                        command.ExecuteNonQuery();
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// The channel GUID is read first, outside the transaction, by comparing UPPER(NAME) with
        /// the upper-cased name; an unknown channel throws ApplicationException before anything is
        /// inserted. A single INSERT command is then reused for all events, and only GUID and Data
        /// change per row.
        /// </summary>
        protected override void DoPostEvents(string channelName, List<String> events, int delayTime)
        {
            using (FbConnection connection = ConfigWrapper.Helper().GetConnection() as FbConnection)
            {
                connection.Open();
                try
                {
                    //Get the channel GUID
                    string channelGUID = string.Empty;

                    using (FbCommand getChannelCommand = connection.CreateCommand())
                    {
                        getChannelCommand.CommandText = "SELECT GUID from tbl_Channel WHERE UPPER(NAME) = @ChannelName";
                        getChannelCommand.Parameters.Add("@ChannelName", channelName.ToUpper());
                        using (FbDataReader reader = getChannelCommand.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                channelGUID = reader.GetValue(0) as string;
                            }
                        }
                    }

                    // Covers both no matching row and a GUID value that is not a string.
                    if (string.IsNullOrEmpty(channelGUID))
                    {
                        throw new ApplicationException(string.Format("Unknown channel {0}", channelName));
                    }
                    
                    using (FbTransaction transaction = connection.BeginTransaction())
                    {
                        using (FbCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;
                            command.CommandText = @"INSERT INTO tbl_Event(GUID, ChannelGUID, ListenerGUID, SentTime, DelayInterval, Data) VALUES (@GUID, @ChannelGUID, @ListenerGUID, @SentTime, @DelayInterval, @Data)";

                            command.Parameters.Add("@ChannelGUID", channelGUID);
                            command.Parameters.Add("@ListenerGUID", Helper.SystemListenerGUID);
                            command.Parameters.Add("@SentTime", Helper.DateTimeUtcNow);
                            command.Parameters.Add("@DelayInterval", delayTime);
                            // These two typed parameters are added without values and are filled
                            // on each pass of the loop.
                            command.Parameters.Add("@GUID", FbDbType.VarChar);
                            command.Parameters.Add("@Data", FbDbType.Binary);

                            foreach (string eventData in events)
                            {
                                command.Parameters["@GUID"].Value = Helper.GetNewGUID();
                                command.Parameters["@Data"].Value = Encoding.UTF8.GetBytes(eventData);

                                // A failed insert is logged and the loop moves on, so the commit
                                // below stores whichever events succeeded.
                                try
                                {
                                    command.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    NLogHelper.Error(ex);
                                }
                            }
                        }

                        transaction.Commit();
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
