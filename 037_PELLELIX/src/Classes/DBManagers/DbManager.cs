/*
 * Provides the shared event-queue operations on tbl_Event, using the Entity Framework DataContext
 * and raw SQL, and each database-specific subclass supplies LockEvents and may replace other
 * steps. PostEvents stores new events under the system listener. LockEvents claims some of them
 * for a client by setting LockBy. RelayMessages copies the claimed events to every listener
 * subscribed to their channel, and MarkMessages or ProcessMessages set Processed to 1.
 * ReleaseLockedEvents and RemoveOldEvents clear stale locks and purge processed rows. Every call
 * opens its own connection through ConfigWrapper.Helper(), so no state is shared between calls,
 * but relaying and marking see only rows that LockEvents has already stamped with the client's
 * LockBy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

using PELLELIX.Data;
using System.Data.Entity;

namespace PELLELIX.Classes.DBManagers
{
    public abstract class DbManager : IDbManager
    {
        /// <summary>
        /// Implementations set LockBy to clientGuid on up to messageCount unprocessed events of
        /// listenerGuid. RelayMessages and MarkMessages filter on that LockBy, so they do nothing
        /// for a client until this has run.
        /// </summary>
        public abstract void LockEvents(string listenerGuid, string clientGuid, int messageCount);
        
        /// <summary>
        /// {0} receives the ids joined with "','", and the surrounding quotes close the list, so
        /// the ids a and b give IN ('a','b').
        /// </summary>
        protected const string ProcessMessagesSql = "UPDATE tbl_Event SET PROCESSED = 1 WHERE GUID IN ('{0}')";
        /// <summary>
        /// {0} is the listener GUID and {1} the client GUID; MarkMessages passes both through
        /// EscapeSqlLiteral first.
        /// </summary>
        protected const string MarkMessagesSql = @"UPDATE tbl_Event SET Processed = 1 WHERE Processed = 0 AND ListenerGUID = '{0}' AND LockBy = '{1}'";

        #region Protected methods

        /// <summary>
        /// Runs one non-query statement on a fresh connection with no transaction; the finally
        /// block closes the connection even when the command throws.
        /// </summary>
        protected void ExecuteSimpleSql(string sql)
        {
            using (DbConnection connection = ConfigWrapper.Helper().GetConnection())
            {
                connection.Open();
                try
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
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
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// ab'c becomes ab''c; null is returned unchanged.
        /// </summary>
        protected static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

		#region IDbManager methods
		
		/// <summary>
		/// Rejects an empty channel name or event list with a plain Exception before any connection
		/// is opened; delayTime is passed on unchecked.
		/// </summary>
		public void PostEvents(string channelName, List<string> events, int delayTime)
        {
			if (String.IsNullOrEmpty(channelName))
			{
				throw new Exception("Channel Name cannot be null or empty");
			}

			if (events == null || events.Count == 0)
			{
				throw new Exception("Events List cannot be null or empty");
			}

			DoPostEvents(channelName, events, delayTime);
        }
        
        /// <summary>
        /// Loads at most 20000 processed events whose SentTime is not in the future and lies more
        /// than deleteEventTimeout seconds before now, for example timeout 3600 and SentTime two
        /// hours ago gives 7200 &gt; 3600, so the row is deleted. The rows are removed through the
        /// context and deleted together by the single SaveChanges.
        /// </summary>
        public virtual void RemoveOldEvents(int deleteEventTimeout)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var processedOldEvents =
                    context.Events.Where(x => x.Processed == 1 && Helper.DateTimeUtcNow >= x.SentTime &&
                        Math.Abs(DbFunctions.DiffSeconds(Helper.DateTimeUtcNow, x.SentTime).Value) > deleteEventTimeout).Take(20000);

                foreach (TblEvent oldEvent in processedOldEvents)
                {
                    context.Events.Remove(oldEvent);
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Age here is measured from SentTime, not LockTime: an unprocessed, locked event sent more
        /// than releaseEventTimeout seconds ago gets LockBy and LockTime cleared, so LockEvents can
        /// claim it again. At most 20000 rows per call, saved together.
        /// </summary>
        public virtual void ReleaseLockedEvents(int releaseEventTimeout)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var lockedOldEvents =
                    context.Events.Where(x => x.Processed == 0 && !string.IsNullOrEmpty(x.LockBy) &&
                        Helper.DateTimeUtcNow >= x.SentTime && Math.Abs(DbFunctions.DiffSeconds(Helper.DateTimeUtcNow, x.SentTime).Value) >
                        releaseEventTimeout).Take(20000);

                foreach (TblEvent oldEvent in lockedOldEvents)
                {
                    oldEvent.LockBy = null;
                    oldEvent.LockTime = null;
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// A null or empty list returns before any connection is opened.
        /// </summary>
        public virtual void ProcessMessages(List<string> ids)
        {
            if (ids == null || ids.Count == 0)
            {
                return;
            }
            using (System.Data.Common.DbConnection connection = ConfigWrapper.Helper().GetConnection())
            {
                connection.Open();
                try
                {
                    // All batches share one transaction, so either every batch is committed or, if
                    // a command throws, none is.
                    using (System.Data.Common.DbTransaction transaction = connection.BeginTransaction())
                    {
                        // errByValue counts finished batches, and batch n is ids.Skip(500 *
                        // n).Take(500): 1200 ids run as 500, 500 and 200, and the fourth, empty
                        // batch ends the loop.
                        int errByValue = 0;
                        List<string> idsToProcess = ids.Skip(errByValue).Take(500).ToList();
                        while (idsToProcess.Count > 0)
                        {
                            string sql = String.Format(ProcessMessagesSql, String.Join("','", idsToProcess.Select(id => EscapeSqlLiteral(id))));

                            using (DbCommand command = connection.CreateCommand())
                            {
                                command.Transaction = transaction;
                                command.CommandText = sql;
                                command.ExecuteNonQuery();
                            }

                            errByValue++;
                            idsToProcess = ids.Skip(500 * errByValue).Take(500).ToList();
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

        /// <summary>
        /// Joins this client's locked, unprocessed events for the listener with the subscriptions
        /// on each event's channel. For every pair it adds a new unlocked, undelayed event
        /// addressed to the subscriber's listener, with the same Data, so one event on a channel
        /// with two subscriptions yields two new rows. The source events stay unprocessed here, and
        /// MarkMessages flags them afterwards; marking first would leave nothing to relay, because
        /// this query requires Processed = 0.
        /// </summary>
        public virtual void RelayMessages(string listenerGUID, string clientGUID)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var mess = from e in context.Events
                                 join s in context.Subscriptions on e.ChannelGuid equals s.ChannelGuid
                            where e.Processed == 0 && e.ListenerGuid.Equals(listenerGUID, StringComparison.OrdinalIgnoreCase) && e.LockBy.Equals(clientGUID, StringComparison.OrdinalIgnoreCase)
                            select new { ChannelGUID = e.ChannelGuid, ListenerGUID = s.ListenerGuid, eListener = e.ListenerGuid, e.Processed, e.LockBy, e.SentTime, e.Data };
                
                // Materialises the results before new rows are added to the same context.
                var messagesToRelay = mess.ToList();
                foreach (var message in messagesToRelay)
                {
                    context.Events.Add(new TblEvent()
                    {
                        Guid = Helper.GetNewGUID(),
                        ChannelGuid = message.ChannelGUID,
                        ListenerGuid = message.ListenerGUID,
                        SentTime = Helper.DateTimeUtcNow,
                        DelayInterval = 0,
                        Processed = 0,
                        LockTime = null,
                        LockBy = null,
                        Data = message.Data
                    });
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Flags every unprocessed event of this listener locked by this client as processed, in
        /// one UPDATE.
        /// </summary>
        public virtual void MarkMessages(string listenerGUID, string clientGUID)
        {
			ExecuteSimpleSql(String.Format(MarkMessagesSql, EscapeSqlLiteral(listenerGUID), EscapeSqlLiteral(clientGUID)));
        }

        #endregion

		#region Protected methods
		
		/// <summary>
		/// Finds the channel by comparing upper-cased names, so the lookup ignores case, and throws
		/// when none matches. Each event string is stored as UTF-8 bytes under
		/// Helper.SystemListenerGUID with the given delay, and all rows are written by one
		/// SaveChanges.
		/// </summary>
		protected virtual void DoPostEvents(string channelName, List<string> events, int delayTime)
        {
            using (DataContext context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
				//Get the channel GUID
				TblChannel channel = context.Channels.FirstOrDefault(c => c.Name.ToUpper().Equals(channelName.ToUpper()));
				if(channel == null)
				{
					throw new Exception(String.Format("Unknown channel '{0}'", channelName));
				}

                foreach (string eventData in events)
				{
					TblEvent currentEvent = new TblEvent()
					{
						Guid = Helper.GetNewGUID(),
						ChannelGuid = channel.Guid,
                        ListenerGuid = Helper.SystemListenerGUID,
						DelayInterval = delayTime,
						SentTime = Helper.DateTimeUtcNow,
						Data = Encoding.UTF8.GetBytes(eventData)
					};

                    context.Events.Add(currentEvent);
                }

                context.SaveChanges();
            }
        }

		#endregion
    }
}
