/*
 * Exposes the four lock operations as ASMX web methods. Each method creates a new SLSManager and
 * passes its arguments through unchanged, so session checks and error handling all happen in the
 * manager. Each returns a success flag, with ErrorMsg holding the failure text and ResultList the
 * locks found.
 */
using System.Collections.Generic;
using System.Web.Services;
using Melnotro.DxpAppServer.SimpleLockService.Classes;

namespace Melnotro.DxpAppServer.SimpleLockService
{
    public class SLSService : WebService
    {
        [WebMethod]
        public bool Lock(string SessionId, string GroupName, List<string> EntityIdsList, out string ErrorMsg)
        {
            return new SLSManager().Lock(SessionId, GroupName, EntityIdsList, out ErrorMsg);
        }

        [WebMethod]
        public bool UnLock(string SessionId, string GroupName, List<string> EntityIdsList, out string ErrorMsg)
        {
            return new SLSManager().UnLock(SessionId, GroupName, EntityIdsList, out ErrorMsg);
        }

        [WebMethod]
        public bool GetLocks(string SessionId, string GroupName, out List<LockData> ResultList, out string ErrorMsg)
        {
            return new SLSManager().GetLocks(SessionId, GroupName, out ResultList, out ErrorMsg);
        }

        /// <summary>
        /// UserId names the owner to test for and is separate from the session's user; leave it
        /// empty to test for any owner.
        /// </summary>
        [WebMethod]
        public bool IsInLock(string SessionId, string EntityId, string GroupName, string UserId, out string ErrorMsg)
        {
            return new SLSManager().IsInLock(SessionId, EntityId, GroupName, UserId, out ErrorMsg);
        }
    }
}
