/*
 * Filter and paging values for a notification search; as a struct it is copied, so a callee
 * setting TotalRecords needs ref.
 */
namespace Melnotro.DxpAppServer.NotificationsService.Classes.DTO
{
	public struct NotificationsSearchParams
	{
		public string EventSourceId { get; set; }
		public string ObjectGuid { get; set; }
		public int PageIndex { get; set; }
		public int ItemsPerPage { get; set; }
		public int TotalRecords { get; set; }
	}
}
