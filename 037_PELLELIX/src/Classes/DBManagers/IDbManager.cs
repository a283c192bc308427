/*
 * Declares the database operations on queued events: locking events for a listener and client,
 * removing old events, releasing stale locks, posting events to a channel, and relaying or marking
 * messages.
 */
using System.Collections.Generic;

namespace PELLELIX.Classes.DBManagers
{
	public interface IDbManager
	{
		void LockEvents(string listenerGuid, string clientGuid, int messageCount);

		void RemoveOldEvents(int deleteEventTimeout);

		void ReleaseLockedEvents(int releaseEventTimeout);

		void ProcessMessages(List<string> ids);

		void PostEvents(string channelName, List<string> events, int delayTime);

		void RelayMessages(string listenerGUID, string clientGUID);

		void MarkMessages(string listenerGUID, string clientGUID);
	}
}
