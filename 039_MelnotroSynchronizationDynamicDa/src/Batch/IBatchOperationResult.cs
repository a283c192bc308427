/*
 * Exposes the number of items a batch operation handled and its speed.
 */
namespace Melnotro.Synchronization.DynamicData.Batch
{
    public interface IBatchOperationResult
    {
        int Count { get; }

        double Speed { get; }
    }
}
