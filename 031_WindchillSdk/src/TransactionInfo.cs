/*
 * Plain holder pairing a session identifier with an instance string.
 */
namespace Windchill.Sdk {
	public class TransactionInfo {
		public string SessionId { get; set; }
		public string Instance { get; set; }
	}
}
