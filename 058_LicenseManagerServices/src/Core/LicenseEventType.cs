/*
 * Enumerates the two license event kinds that IEventHelper.PostEvent can carry.
 */
namespace LicenseManager.Services.Core
{
	public enum LicenseEventType
	{
		AssignmentAlmostFull,
		LeaseRejectedNoSeats
	}
}
