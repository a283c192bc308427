// Stand-in for WUApiLib.SystemInformation (the Windows Update agent, Windows-only, not served).
// RebootRequired tells what this machine tells: Debian's package tools leave /var/run/reboot-required
// when an update needs a restart.
using System.IO;

namespace WUApiLib
{
    public class SystemInformation
    {
        public bool RebootRequired
        {
            get { return File.Exists("/var/run/reboot-required"); }
        }
    }
}
