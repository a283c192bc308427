/*
 * Carries a progress message and a NeedOK flag to handlers of Collector.OnProcess.
 */
using System;

namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    public class CollectorEventArgs : EventArgs
    {
        public string Message { get; set; }
        public bool NeedOK { get; set; }
    }
}
