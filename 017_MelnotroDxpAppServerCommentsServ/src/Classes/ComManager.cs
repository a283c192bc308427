/*
 * Authenticates a caller with the identity service, either by validating an existing session id or
 * by logging in with a user name and password, and keeps the returned user id. It then creates an
 * Entity Framework data context and runs create, update, status, delete and query operations on
 * comment threads and their comments. New rows are stamped with that user id and UTC times. Each
 * changing method saves at once. The web service disposes the manager after each call so the
 * connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.CommentsService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;
using MySql;

namespace Melnotro.DxpAppServer.CommentsService.Classes
{
    public class ComManager : IDisposable
    {
        /// <summary>
        /// Set by InitializeContext, which both constructors call after authentication; every data
        /// method depends on it.
        /// </summary>
        private DataContext context;
        string sessionId = string.Empty;
        /// <summary>
        /// Identity service user id, written into the created-by and modified-by fields of each new
        /// thread and comment.
        /// </summary>
        string currentUserGuid = string.Empty;

        public ComManager(string sessionId)
        {
            // The session is checked before the data context exists, so if validation throws, no
            // connection is created.
            ValidateSession(sessionId);
            InitializeContext();
        }

        public ComManager(string userName, string password)
        {
            IDSClient client = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            IDSLoginResult res = client.Login(userName, password, false);
            sessionId = res.SessionId;
            currentUserGuid = res.User.UserId;
            InitializeContext(); 
        }

        public void InitializeContext()
        {
            context = new DataContext(ConfigWrapper.Helper().GetConnection());
            // Passing false runs the initializer only if it has not run yet for this context type;
            // DataContext sets a null initializer, so no schema is created or checked.
            context.Database.Initialize(false);
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Closing the connection is the only cleanup done here; the web service reaches this
            // at the end of each using block.
            context.Database.Connection.Close();
        }

        #endregion

        #region Threads operations

        public string CreateThread(string entityId, string data)
        {
            // Only the entity id is checked; a null or empty one throws before anything is added,
            // while data may be null or empty.
            if (string.IsNullOrEmpty(entityId))
                throw new Exception("EntityId is empty");

            COM_THREAD th = new COM_THREAD();
            // A GUID string has 36 characters in 8-4-4-4-12 form, which fits the 36-character key
            // column; upper-casing fixes the case that later lookups must match.
            th.GUID = Guid.NewGuid().ToString().ToUpper();
            th.CREATEDAT = DateTime.UtcNow;
            th.CREATEDBYGUID = currentUserGuid;
            // Modified time reuses the created time, so both columns hold the same instant on
            // insert.
            th.MODIFIEDAT = th.CREATEDAT;
            th.MODIFIEDBYGUID = currentUserGuid;
            th.ENTITYID = entityId;
            th.DATA = data;
            // OpenThread sets 1 and CloseThread sets 0, so a new thread starts in the state
            // OpenThread gives.
            th.STATUS = 1;
            context.Threads.Add(th);
            context.SaveChanges();
            return th.GUID;
        }

        public void UpdateThread(string threadId, string data)
        {
            COM_THREAD th = FindThreadByGuid(threadId);
            // Only DATA changes; the modified-by and modified-at fields keep their creation
            // values.
            th.DATA = data;
            context.SaveChanges();
        }

        public void OpenThread(string threadId)
        {
            UpdateThreadStatus(threadId, 1);
        }

        public void CloseThread(string threadId)
        {
            UpdateThreadStatus(threadId, 0);
        }

        public void DeleteThread(string threadId)
        {
            COM_THREAD th = FindThreadByGuid(threadId);
            // The mapping declares cascade delete from a thread to its comments, so removing the
            // thread also removes its comments.
            context.Threads.Remove(th);
            context.SaveChanges();
        }

        private void UpdateThreadStatus(string threadId, int status)
        {
            // Guards the helper so only 0 or 1 is ever stored, the two constants OpenThread and
            // CloseThread pass.
            if (status != 0 && status != 1)
                throw new Exception("Incorrect Thread Status value!");

            COM_THREAD th = FindThreadByGuid(threadId);
            th.STATUS = status;
            context.SaveChanges();
        }

        private COM_THREAD FindThreadByGuid(string guid)
        {
            // First throws InvalidOperationException when no thread matches, so update, status and
            // delete calls with an unknown id fail instead of doing nothing.
            var th = context.Threads.First(m => m.GUID == guid);
            return th;
        }

        public COM_THREAD[] GetThreads(string entityId)
        {
            // Include loads each thread's comments along with the thread, so the loop below can
            // sort them without loading them one by one.
            var threads = context.Threads.Include("COMMENTS").Where(m => m.ENTITYID == entityId);
            foreach (var th in threads)
            {
                // Sorts comments oldest first: comments created at 10:05 and 10:01 come back as
                // 10:01, then 10:05.
                th.COMMENTS = th.COMMENTS.OrderBy(a => a.CREATEDAT).ToList();
            }

            return threads.ToArray();
        }
        #endregion

        #region Comments operations

        public COM_COMMENT GetComment(string commentId)
        {
            // FirstOrDefault returns null for an unknown id, unlike the private finders, which
            // throw.
            return context.Comments
                .FirstOrDefault(c => c.GUID == commentId);
        }

        public COM_COMMENT[] GetComments(string threadId)
        {
            // No ordering is applied here, unlike GetThreads, so comments come back in the order
            // the database returns them.
            return context.Comments.Where(c => c.THREADID == threadId)
                .ToArray();
        }

        /// <summary>
        /// The thread id is not looked up here; the required foreign key to the thread table is
        /// checked by the database when SaveChanges runs.
        /// </summary>
        public string CreateComment(string threadId, string text)
        {
            COM_COMMENT comment  = new COM_COMMENT();
            comment.GUID = Guid.NewGuid().ToString().ToUpper();
            comment.CREATEDAT = DateTime.UtcNow;
            comment.CREATEDBYGUID = currentUserGuid;
            comment.MODIFIEDAT = comment.CREATEDAT;
            comment.MODIFIEDBYGUID = currentUserGuid;
            comment.THREADID = threadId;
            comment.TEXT = text;
            context.Comments.Add(comment);
            context.SaveChanges();
            return comment.GUID;
        }

        public void UpdateComment(string commentId, string text)
        {
            COM_COMMENT comment = FindCommentByGuid(commentId);
            comment.TEXT = text;
            context.SaveChanges();
        }

        public void DeleteComment(string commentId)
        {
            COM_COMMENT comment = FindCommentByGuid(commentId);
            context.Comments.Remove(comment);
            context.SaveChanges();
        }

        private COM_COMMENT FindCommentByGuid(string guid)
        {
            var th = context.Comments.First(m => m.GUID == guid);
            return th;
        }

        #endregion

        private void ValidateSession(string sessionId)
        {
            IDSClient client = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            // Only the user id is taken from the result; the stored session id is the one passed
            // in.
            IDSLoginResult res = client.ValidateSession(sessionId);
            this.sessionId = sessionId;
            currentUserGuid = res.User.UserId;
        }

        private byte[] GetBytesFromString(string str)
        {
            // Copies the UTF-16 code units as raw bytes in machine byte order, two per char, so
            // "AB" gives 4 bytes.
            char[] cs = str.ToCharArray();
            byte[] bs = new byte[cs.Length * 2];
            Buffer.BlockCopy(cs, 0, bs, 0, bs.Length);
            return bs;
        }

        private string GetStringFromBytes(byte[] bytes)
        {
            // Reverses GetBytesFromString: each pair of bytes becomes one char, so 4 bytes give a
            // 2-character string.
            char[] cs = new char[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, cs, 0, bytes.Length);
            return new string(cs);
        }
    }
}
