/*
 * A Task subclass that runs on one shared scheduler with limited concurrency. The thread count is
 * read once per process from the LimitedTaskThreadCount app setting, or taken from the processor
 * count. Start() schedules the task there, and Start(TaskScheduler) throws, so callers of this
 * type cannot send it elsewhere.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;

namespace Melnotro.DxpAppServer.NIS
{
    class NIS_LimitedTask : Task
    {
        private static TaskScheduler scheduler;

        static NIS_LimitedTask()
        {
            string strCount = ConfigurationManager.AppSettings["LimitedTaskThreadCount"];
            // An empty setting uses the processor count and "4" gives 4. A non-numeric value makes
            // the static constructor throw, and the type is then unusable.
            int threadCount = string.IsNullOrWhiteSpace(strCount) ? Environment.ProcessorCount : Convert.ToInt32(strCount);

            scheduler = new NIS_LimitedTaskScheduler(threadCount);
        }

        public NIS_LimitedTask(Action action) : base(action) { }
        public NIS_LimitedTask(Action<object> action, object state) : base(action, state) { }
        public NIS_LimitedTask(Action action, CancellationToken cancellationToken) : base(action, cancellationToken) { }
        public NIS_LimitedTask(Action<object> action, object state, CancellationToken cancellationToken) : base(action, state, cancellationToken) { }

        /// <summary>
        /// Because this hides the base Start rather than overriding it, a call made through a plain
        /// Task reference uses the default scheduler instead.
        /// </summary>
        public new void Start()
        {
            base.Start(scheduler);
        }

        public new void Start(TaskScheduler scheduler)
        {
            throw new NotSupportedException("Custom task scheduler not supported.");
        }
    }
}
