// The state of a NIS task or task item (NIS_TaskItem's status names follow its order). The NIS files name it plainly
// beside System.Threading.Tasks (which has its own TaskStatus) and as Sdk.DxpAppServer.TaskStatus: the alias makes
// the plain name this one in every file of the assembly.
global using TaskStatus = Melnotro.Sdk.DxpAppServer.TaskStatus;

namespace Melnotro.Sdk.DxpAppServer
{
    public enum TaskStatus
    {
        tsRunning,
        tsFinished,
        tsFailed,
        tsCanceled,
    }
}
