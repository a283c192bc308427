/*
 * Presents a generated queue message through a public class. Every property reads and writes the
 * wrapped TQueueMessage directly, so a change on either side is seen by the other. Instances are
 * built internally around messages returned by the proxy.
 */
namespace Melnotro.Sdk.DxpAppServer {
	public class PELLELIXQueueMessage {
		internal PELLELIXServiceProxy.TQueueMessage QueueMessage { get; set; }
        
		/// <summary>
		/// Private, so only this class can create an empty message.
		/// </summary>
		private PELLELIXQueueMessage() {
			QueueMessage = new PELLELIXServiceProxy.TQueueMessage();
		}
        
		internal PELLELIXQueueMessage(PELLELIXServiceProxy.TQueueMessage queueMessage)
        {
			// Keeps the given reference without copying it; a null here makes every property
			// accessor throw NullReferenceException.
			QueueMessage = queueMessage;
		}
        
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
			get {
				return QueueMessage.ExtensionData;
			}
			set {
				QueueMessage.ExtensionData = value;
			}
		}

		public string ID{
			get {
				return QueueMessage.ID;
			}
			set {
				QueueMessage.ID = value;
			}
		}

		public string QueueID{
			get {
				return QueueMessage.QueueID;
			}
			set {
				QueueMessage.QueueID = value;
			}
		}

		public string Channel{
			get {
				return QueueMessage.Channel;
			}
			set {
				QueueMessage.Channel = value;
			}
		}

		public string ChannelID{
			get {
				return QueueMessage.ChannelID;
			}
			set {
				QueueMessage.ChannelID = value;
			}
		}

		public string Content{
			get {
				return QueueMessage.Content;
			}
			set {
				QueueMessage.Content = value;
			}
		}

		public System.DateTime SentTime{
			get {
				return QueueMessage.SentTime;
			}
			set {
				QueueMessage.SentTime = value;
			}
		}

		public int DelayTime{
			get {
				return QueueMessage.DelayTime;
			}
			set {
				QueueMessage.DelayTime = value;
			}
		}
	}
}
