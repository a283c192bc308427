/*
 * Exposes thread and comment operations as SOAP web methods. Each method builds a new ComManager
 * from the caller's session id, which authenticates the caller, then forwards the call. The using
 * block disposes the manager, closing its connection even when the operation throws. The class has
 * no fields, so nothing is kept between requests.
 */
using System.Linq;
using System.Web;
using System.Web.Services;
using Melnotro.DxpAppServer.CommentsService.Classes;
using Melnotro.DxpAppServer.CommentsService.Data;

namespace Melnotro.DxpAppServer.CommentsService
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class CommentsService : System.Web.Services.WebService
    {
        ComManager GetManager(string sessionId)
        {
            return new ComManager(sessionId);
        }

        /// <summary>
        /// Logs in with credentials instead of a session; every web method here uses the session
        /// overload.
        /// </summary>
        ComManager GetManager(string userName, string password)
        {
            return new ComManager(userName, password);
        }

        #region Operations with Threads

        /// <summary>
        /// Returns the new thread's upper-case GUID; the thread starts with status 1.
        /// </summary>
        [WebMethod]
        public string CreateThread(string SessionId, string EntityId, string Data)
        {
            // The constructor checks the session before the data context is created, so an invalid
            // session fails before any data work; if the constructor throws, there is no manager
            // to dispose.
            using (var manager = GetManager(SessionId))
            {
                return manager.CreateThread(EntityId, Data);
            }
        }

        
        [WebMethod]
        public void UpdateThread(string SessionId, string ThreadId, string Data)
        {
            using (var manager = GetManager(SessionId))
            {
                manager.UpdateThread(ThreadId, Data);
            }
        }

        [WebMethod]
        public void OpenThread(string SessionId, string ThreadId)
        {
            using (var manager = GetManager(SessionId))
            {
                manager.OpenThread(ThreadId);
            }
        }

        [WebMethod]
        public void CloseThread(string SessionId, string ThreadId)
        {
            using (var manager = GetManager(SessionId))
            {
                manager.CloseThread(ThreadId);
            }
        }

        [WebMethod]
        public void DeleteThread(string SessionId, string ThreadId)
        {
            using (var manager = GetManager(SessionId))
            {
                manager.DeleteThread(ThreadId);
            }
        }

        [WebMethod]
        public COM_THREAD[] GetThreads(string SessionId, string EntityId)
        {
            using (var manager = GetManager(SessionId))
            {
                // The manager already returns an array; ToArray creates a new array of the same
                // threads, each carrying its comments oldest first.
                var threads = manager.GetThreads(EntityId).ToArray();
                return threads;
            }
        }

        #endregion

        #region Operations with Comments

        [WebMethod]
        public string CreateComment(string SessionId, string ThreadId, string Text)
        {
            using (var manager = GetManager(SessionId))
            {
                // The returned GUID is what the client passes later to update or delete this
                // comment.
                var id = manager.CreateComment(ThreadId, Text);
                return id;
            }
        }

        [WebMethod]
        public void UpdateComment(string SessionId, string CommentId, string Text)
        {
            using (var manager = GetManager(SessionId))
            {
                manager.UpdateComment(CommentId, Text);
            }
        }

        [WebMethod]
        public void DeleteComment(string SessionId, string CommentId)
        {
            using (var manager = GetManager(SessionId))
            {
                manager.DeleteComment(CommentId);
            }
        }

        [WebMethod]
        public COM_COMMENT GetComment(string SessionId, string commentId)
        {
            using (var manager = GetManager(SessionId))
            {
                // An unknown id yields null, which is returned as is.
                return manager.GetComment(commentId);
            }
        }

        [WebMethod]
        public COM_COMMENT[] GetComments(string SessionId, string threadId)
        {
            using (var manager = GetManager(SessionId))
            {
                // Comments for the thread come back in no defined order.
                return manager.GetComments(threadId);
            }
        }

        #endregion
    }
}
