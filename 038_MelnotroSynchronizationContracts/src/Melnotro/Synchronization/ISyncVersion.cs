/*
 * Exposes a nullable, settable long version number on an entity.
 */
namespace Melnotro.Synchronization
{
	public interface ISyncVersion
	{
		long? SYNCVERSION { get; set; }
	}
}
