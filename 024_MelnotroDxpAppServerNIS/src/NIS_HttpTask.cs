/*
 * Downloads a URL to a file with GET, or uploads a file to a URL with POST, as tasks built on
 * NIS_LimitedTask. Each sealed subclass passes a static action that receives an HttpTaskState as
 * its async state. The constructors then fill in the state's Task and CancelToken so that the
 * action can reach its own task and token. Callers create tasks through CreateTask, may register
 * an initializer with InitializeWith, and receive progress after every chunk through the state's
 * ProgressChanged handler. Both actions stream in 64 KiB chunks and check for cancellation after
 * each chunk.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;
using ComponentModel = System.ComponentModel;

namespace Melnotro.DxpAppServer.NIS
{
    internal class NIS_HttpTask : NIS_LimitedTask
    {
        protected const int BufferSize = 65536;

        public enum HttpMethod
        {
            Get,
            Post
        }

        /// <summary>
        /// This per-task state is handed to the action as AsyncState; the initializer can set
        /// Timeout, ReadWriteTimeout and ProgressChanged on it before the request is created.
        /// </summary>
        public class HttpTaskState
        {
            public NIS_HttpTask Task { get; set; }

            public CancellationToken CancelToken { get; set; }

            public Uri Address { get; set; }

            public string FileName { get; set; }

            /// <summary>
            /// Timeouts are in milliseconds, as HttpWebRequest takes them; zero or less keeps the
            /// request's defaults.
            /// </summary>
            public int Timeout { get; set; }

            public int ReadWriteTimeout { get; set; }

            public ComponentModel.ProgressChangedEventHandler ProgressChanged { get; set; }
        }

        /// <summary>
        /// Set by InitializeWith and invoked once, on the worker thread, before the request is
        /// built.
        /// </summary>
        private Action<HttpTaskState> initializeAction;

        //---------- Constructor ---------- 

        public NIS_HttpTask(Action<object> action, Uri address, string fileName) :
            base(action, GetStateObject(address, fileName))
        {
            ((HttpTaskState)AsyncState).Task = this;
            ((HttpTaskState)AsyncState).CancelToken = new CancellationToken(false);
        }

        /// <summary>
        /// The token is passed to the base task as well as stored in the state, so it can stop the
        /// task before it starts and can also stop a running transfer between chunks. The overload
        /// without a token stores one that never signals.
        /// </summary>
        public NIS_HttpTask(Action<object> action, Uri address, string fileName,
            CancellationToken cancellationToken) :
            base(action, GetStateObject(address, fileName), cancellationToken)
        {
            ((HttpTaskState)AsyncState).Task = this;
            ((HttpTaskState)AsyncState).CancelToken = cancellationToken;
        }

        //---------- Other interfaces ---------- 

        private static object GetStateObject(Uri address, string fileName)
        {
            // The state is built here because the base constructor needs it. Task and CancelToken
            // are added afterwards in the derived constructor, because "this" is not available
            // inside the base call.
            return new HttpTaskState()
            {
                Address = address,
                FileName = fileName
            };
        }

        /// <summary>
        /// An undefined HttpMethod value, such as a cast integer, throws instead of returning null.
        /// </summary>
        public static NIS_HttpTask CreateTask(HttpMethod method, Uri address, string fileName)
        {
            switch (method)
            {
                case HttpMethod.Get: return new NIS_GetHttpTask(address, fileName);
                case HttpMethod.Post: return new NIS_PostHttpTask(address, fileName);
                default: throw new System.Exception("Unknown HTTP method.");
            }
        }

        public static NIS_HttpTask CreateTask(HttpMethod method, Uri address, string fileName,
            CancellationToken cancellationToken)
        {
            switch (method)
            {
                case HttpMethod.Get: return new NIS_GetHttpTask(address, fileName, cancellationToken);
                case HttpMethod.Post: return new NIS_PostHttpTask(address, fileName, cancellationToken);
                default: throw new System.Exception("Unknown HTTP method.");
            }
        }

        /// <summary>
        /// This must be called before the task runs, because the action reads the field only once,
        /// when it starts.
        /// </summary>
        public void InitializeWith(Action<HttpTaskState> action)
        {
            this.initializeAction = action;
        }

        protected static void OnInitializeTask(NIS_HttpTask task)
        {
            if (task.initializeAction != null)
            {
                task.initializeAction((HttpTaskState)task.AsyncState);
            }
        }

        /// <summary>
        /// The sender is the task and the event args carry the state as UserState; nothing is
        /// raised when no handler is set.
        /// </summary>
        protected static void OnProgressChanged(HttpTaskState state, int progressPercentage)
        {
            if (state.ProgressChanged != null)
            {
                state.ProgressChanged(state.Task,
                    new System.ComponentModel.ProgressChangedEventArgs(progressPercentage, state));
            }
        }
    }

    internal sealed class NIS_GetHttpTask : NIS_HttpTask
    {
        public NIS_GetHttpTask(Uri address, string fileName) :
            base(GetAction(), address, fileName)
        {
        }

        public NIS_GetHttpTask(Uri address, string fileName, CancellationToken cancellationToken) :
            base(GetAction(), address, fileName, cancellationToken)
        {
        }

        private static Action<object> GetAction()
        {
            return new Action<object>((state) =>
            {
                HttpTaskState stateObject = (HttpTaskState)state;
                CancellationToken cancelToken = stateObject.CancelToken;
                // A token canceled before the task got a thread stops it before any network call.
                cancelToken.ThrowIfCancellationRequested();

                OnInitializeTask(stateObject.Task); // called on its working thread

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(stateObject.Address);
                request.Method = "GET"; // HTTP verb
                request.Credentials = CredentialCache.DefaultCredentials; // use default credentials of current process
                request.UserAgent = "NIS";

                // These values come from the state after the initializer has run, so settings made
                // in InitializeWith apply to this request.
                if (stateObject.Timeout > 0) request.Timeout = stateObject.Timeout;
                if (stateObject.ReadWriteTimeout > 0) request.ReadWriteTimeout = stateObject.ReadWriteTimeout;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // GetResponse already throws WebException for error statuses; this check also
                    // rejects other success codes such as 204 or 206, using the server's status
                    // description as the message.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        throw new System.Exception(response.StatusDescription);
                    }

                    using (Stream st = response.GetResponseStream())
                    {
                        if (File.Exists(stateObject.FileName))
                        {
                            File.Delete(stateObject.FileName);
                        }

                        using (FileStream fs = File.Create(stateObject.FileName))
                        {
                            int expectedLength = (int)response.ContentLength;
                            // A response with no Content-Length header (reported as -1) or with an
                            // empty body is refused before any data is written, leaving an empty
                            // file, because both the progress figure and the final size check need
                            // the length.
                            if (expectedLength <= 0)
                            {
                                throw new System.Exception(string.Format(
                                    "Server returned unexpected content length: {0}.", expectedLength));
                            }

                            int currentLength;
                            int totalLength = 0;
                            byte[] buffer = new byte[BufferSize];

                            while ((currentLength = st.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                fs.Write(buffer, 0, currentLength);
                                totalLength += currentLength;

                                // This is the percentage of bytes so far: 32768 of 131072 gives
                                // 25. It is computed in double so that the multiplication by 100
                                // cannot overflow int.
                                OnProgressChanged(stateObject, (int)(100d * totalLength / expectedLength));
                                // A cancel takes effect after the current chunk is written, so a
                                // partial file remains at FileName.
                                stateObject.CancelToken.ThrowIfCancellationRequested();
                            }

                            // This catches a body that ended before the announced length.
                            if (totalLength != expectedLength)
                            {
                                throw new System.Exception(string.Format(
                                    "Invalid file size: expected {0}, actual {1}.", expectedLength, totalLength));
                            }
                        }
                    }
                }
            });
        }
    }

    internal sealed class NIS_PostHttpTask : NIS_HttpTask
    {
        public NIS_PostHttpTask(Uri address, string fileName) :
            base(GetAction(), address, fileName)
        {
        }

        public NIS_PostHttpTask(Uri address, string fileName, CancellationToken cancellationToken) :
            base(GetAction(), address, fileName, cancellationToken)
        {
        }

        private static Action<object> GetAction()
        {
            return new Action<object>((state) =>
            {
                HttpTaskState stateObject = (HttpTaskState)state;
                CancellationToken cancelToken = stateObject.CancelToken;
                cancelToken.ThrowIfCancellationRequested();

                OnInitializeTask(stateObject.Task); // called on its working thread

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(stateObject.Address);
                request.Method = "POST"; // HTTP verb
                request.ContentType = "application/octet-stream";
                request.Credentials = CredentialCache.DefaultCredentials; // use default credentials of current process
                request.UserAgent = "NIS";
                // Without write buffering the body goes straight to the network, which is why
                // ContentLength is set from the file size before the request stream is opened.
                request.AllowWriteStreamBuffering = false;

                if (stateObject.Timeout > 0) request.Timeout = stateObject.Timeout;
                if (stateObject.ReadWriteTimeout > 0) request.ReadWriteTimeout = stateObject.ReadWriteTimeout;

                using (FileStream fs = File.OpenRead(stateObject.FileName))
                {
                    request.ContentLength = fs.Length;

                    using (Stream st = request.GetRequestStream())
                    {
                        int currentLength;
                        int totalLength = (int)fs.Length;
                        int uploaded = 0;
                        byte[] buffer = new byte[BufferSize];

                        while ((currentLength = fs.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            st.Write(buffer, 0, currentLength);
                            uploaded += currentLength;

                            // An empty file never enters the loop, so a totalLength of zero is
                            // never divided by; 65536 of 262144 bytes gives 25.
                            OnProgressChanged(stateObject, (int)(100d * uploaded / totalLength));
                            stateObject.CancelToken.ThrowIfCancellationRequested();
                        }

                        // This catches a file that shrank while it was being read.
                        if (uploaded != totalLength)
                        {
                            throw new System.Exception(string.Format("Invalid file size: expected {0}, actual {1}.",
                                totalLength, uploaded));
                        }
                    }
                }

                // The response is fetched only after the request stream has been closed, which
                // completes the upload; any status other than 200 fails the task, as in the
                // download.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        throw new System.Exception(response.StatusDescription);
                    }
                }
            });
        }
    }
}
