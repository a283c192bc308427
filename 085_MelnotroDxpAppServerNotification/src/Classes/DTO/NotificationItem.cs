/*
 * Plain data carriers for a notification: its creator and creation time, text, target object, an
 * integer MessageRead value, and a list of named field changes.
 */
using System;

namespace Melnotro.DxpAppServer.NotificationsService.Classes.DTO
{
	public class NotificationItem
	{
		public string Guid { get; set; }
		public string EventSourceId { get; set; }
		public DateTime CreatedAt { get; set; }
		public string CratedByGuid { get; set; }
		public string CreatedByName { get; set; }

		public string ObjectGuid { get; set; }
		public string Text { get; set; }

		public int MessageRead { get; set; }

		/// <summary>
		/// Each entry holds one named field's value before and after the change, both as strings.
		/// </summary>
		public NotificationItemDetails[] Changes { get; set; }
	}

	public class NotificationItemDetails
	{
		public string Name { get; set; }
		public string DataBefore { get; set; }	
		public string DataAfter { get; set; }
	}
}
