/*
 * One stored lock: the entity held, its group, its owner, the UTC lock time and the admin
 * ForceLock flag.
 */
using System;

namespace Melnotro.DxpAppServer.SimpleLockService.Data
{
    public class SLSLocks
    {
        public string EntityId { get; set; }
        public string GroupId { get; set; }
        public string UserId { get; set; }
        public DateTime DateLock { get; set; }
        public short ForceLock { get; set; }
    }
}
