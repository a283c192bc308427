using System;
using System.Diagnostics;

namespace Melnotro.Synchronization.DynamicData.Batch
{
    /// <summary>
    /// Описывает результаты выполнения batch-операции.
    /// </summary>
    internal sealed class BatchOperationResult
    {
        /// <summary>
        /// The clock starts at construction, so it covers everything between creating the result
        /// and calling Done.
        /// </summary>
        private Stopwatch stopwatch = Stopwatch.StartNew();

        /// <summary>
        /// Stops the clock and gives the number of rows and the rows per second.
        /// </summary>
        public IBatchOperationResult Done(Int32 count)
        {
            // Done is meant to be called once; a later call stops an already stopped clock.
            stopwatch.Stop();
            return new BatchOperationResultData { Count = count, Speed = stopwatch.Speed(count) };
        }

        private class BatchOperationResultData : IBatchOperationResult
        {
            public Int32 Count { get; set; }
            public Double Speed { get; set; }
        }
    }
}
