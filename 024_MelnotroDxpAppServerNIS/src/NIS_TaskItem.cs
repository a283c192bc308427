/*
 * Represents one unit of a task's work: an ID with an optional display name, a status and an
 * optional status note. ToString gives the one-line summary that the task monitors write to the
 * debug log.
 */
namespace Melnotro.DxpAppServer.NIS
{
    public sealed class NIS_TaskItem
    {
        /// <summary>
        /// The array is indexed by the integer value of Status, so its order must follow the
        /// TaskStatus enum.
        /// </summary>
        private readonly string[] statusNames =
        {
            "in progress",
            "finished",
            "failed",
            "canceled",
        };

        public string ID { get; set; }
        public string Name { get; set; }
        public TaskStatus Status { get; set; }
        public string StatusText { get; set; }
        internal bool Finished { get { return Status != TaskStatus.tsRunning; } }
        internal bool MelnotroUpdate { get; set; }

        private NIS_TaskItem()
        {
        }

        public NIS_TaskItem(string id)
        {
            this.ID = id;
        }

        public override string ToString()
        {
            // The name is used when set, otherwise the ID: an item "x" with no name, a status
            // shown as "failed" and the text "timeout" prints "x: failed (timeout)".
            return string.Format("{0}: {1}{2}", string.IsNullOrWhiteSpace(Name) ? ID : Name,
                statusNames[(int)Status], string.IsNullOrWhiteSpace(StatusText) ? "" : string.Format(" ({0})", StatusText));
        }

        internal void SetStatus(TaskStatus status, string statusText = "")
        {
            // Status and text are replaced together; the text defaults to empty, and ToString then
            // leaves it out.
            Status = status;
            StatusText = statusText;
        }
    }
}
