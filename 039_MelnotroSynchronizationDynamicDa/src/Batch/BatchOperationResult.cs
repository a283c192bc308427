using System;
using System.Diagnostics;

namespace Melnotro.Synchronization.DynamicData.Batch
{
    /// <summary>
    /// Описывает результаты выполнения batch-операции.
    /// </summary>
    internal sealed class BatchOperationResult
    {
        private Stopwatch stopwatch = Stopwatch.StartNew();

        private class BatchOperationResultData : IBatchOperationResult
        {
            public Int32 Count { get; set; }
            public Double Speed { get; set; }
        }
    }
}
