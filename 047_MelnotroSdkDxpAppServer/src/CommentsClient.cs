/*
 * Client for the comments SOAP service covering threads and comments. The constructor builds one
 * BasicHttpBinding with a 1 GiB message limit and long timeouts, using transport security for
 * https; reader quotas and serializer item limits stay at their defaults. Every call sends the
 * current session id, which must be set through SessionID first. Array results are wrapped in new
 * Comment and CommentThread lists.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.CommentsServiceProxy;
using Melnotro.Sdk.DxpAppServer.Comments;

namespace Melnotro.Sdk.DxpAppServer
{
    public class CommentsClient
    {
        private System.Uri serviceURL;
        private CommentsServiceProxy.CommentsServiceSoapClient client;

        /// <summary>
        /// Starts empty; calls read this field directly, so calls made before SessionID is set send
        /// an empty string.
        /// </summary>
        private string sessionId = string.Empty;
        /// <summary>
        /// Only reading the property throws for a null or empty session; the setter accepts any
        /// value, including null.
        /// </summary>
        public string SessionID
        {
            get
            {
                if (string.IsNullOrEmpty(sessionId))
                    throw new ApplicationException("CommentsClient -> The session is empty");
                return sessionId;
            }
            set
            {
                sessionId = value;
            }
        }

        /// <summary>
        /// Called only from the constructor; the client is replaced only when a new instance is
        /// built.
        /// </summary>
        private void Initialize(Uri serivceURL)
        {
            this.serviceURL = serivceURL;
            EndpointAddress endPoint = new EndpointAddress(serivceURL);
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = 1073741824;
            binding.OpenTimeout = TimeSpan.FromMinutes(20);
            binding.SendTimeout = TimeSpan.FromMinutes(20);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            binding.CloseTimeout = TimeSpan.FromMinutes(5);
            // Uri.Scheme is lowercase, so an uppercase "HTTPS" address also gets transport
            // security.
            if (serivceURL.Scheme == "https")
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            client = new CommentsServiceProxy.CommentsServiceSoapClient(binding, endPoint);
        }
        
        /// <summary>
        /// new Uri throws for a malformed or relative address, so no instance is created.
        /// </summary>
        public CommentsClient(string serviceURL)
        {
            Initialize(new System.Uri(serviceURL));
        }

        public string CreateThread(string entityId, string data)
        {
            return client.CreateThread(sessionId, entityId, data);
        }

        public void UpdateThread(string threadId, string data)
        {
            client.UpdateThread(sessionId, threadId, data);
        }

        public void OpenThread(string threadId)
        {
            client.OpenThread(sessionId, threadId);
        }

        public void CloseThread(string threadId)
        {
            client.CloseThread(sessionId, threadId);
        }

        public void DeleteThread(string threadId)
        {
            client.DeleteThread(sessionId, threadId);
        }

        /// <summary>
        /// Returns a new list on each call; if the service returns a null array, the foreach throws
        /// NullReferenceException.
        /// </summary>
        public List<CommentThread> GetThreads(string entityId)
        {
            List<CommentThread> list = new List<CommentThread>();
            COM_THREAD[] threads = client.GetThreads(this.sessionId, entityId);
            foreach (var item in threads)
            {
                list.Add(new CommentThread(item));
            }
            return list;
        }

        public string CreateComment(string threadId, string text)
        {
            return client.CreateComment(sessionId, threadId, text);
        }

        public void UpdateComment(string commentId, string text)
        {
            client.UpdateComment(sessionId, commentId, text);
        }

        public void DeleteComment(string commentId)
        {
            client.DeleteComment(sessionId, commentId);
        }

        /// <summary>
        /// A null result is still wrapped, so the failure appears only when a property of the
        /// returned Comment is read.
        /// </summary>
        public Comment GetComment(string commentId)
        {
            var comment = new Comment(client.GetComment(sessionId, commentId));
            return comment;
        }

        public List<Comment> GetComments(string threadId)
        {
            List<Comment> list = new List<Comment>();
            COM_COMMENT[] comments = client.GetComments(this.sessionId, threadId);
            foreach (var item in comments)
            {
                list.Add(new Comment(item));
            }
            return list;
        }
    }
}
