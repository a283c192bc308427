/*
 * Carries one lock back to GetLocks callers, copied field by field from a stored lock row.
 */
using System;

namespace Melnotro.DxpAppServer.SimpleLockService.Classes
{
    public class LockData
    {
        public string EntityId { get; set; }
        public DateTime LockDate { get; set; }
        public string LockedBy { get; set; }
        public short LockType { get; set; }
        public string Group { get; set; }
    }
}
