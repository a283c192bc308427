/*
 * Wraps a COM_COMMENT from the comments service and exposes its fields as properties that read and
 * write the wrapped object directly. The implicit conversion returns that same instance, so edits
 * made through the wrapper are what the service receives. The internal constructor adopts an
 * existing object; the public one starts from a new, empty one.
 */
using System;
using Melnotro.Sdk.DxpAppServer.CommentsServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.Comments
{
    public class Comment
    {
        private COM_COMMENT item;

        internal Comment(COM_COMMENT conf)
        {
            item = conf;
        }

        /// <summary>
        /// Converting a null Comment throws NullReferenceException.
        /// </summary>
        public static implicit operator COM_COMMENT(Comment conf)
        {
            return conf.item;
        }

        public Comment()
        {
            item = new COM_COMMENT();
        }

        public string GUID
        {            
            get { return item.GUID;}
            set { item.GUID = value; }
        }

        public DateTime CreatedAt
        {
            get { return item.CREATEDAT;}
            set { item.CREATEDAT = value; }
        }

        public string CreatedByGUID
        {
            get { return item.CREATEDBYGUID; }
            set { item.CREATEDBYGUID = value; }
        }

        public DateTime ModifiedAt
        {
            get { return item.MODIFIEDAT;}
            set { item.MODIFIEDAT = value; }
        }

        public string ModifiedByGUID
        {
            get { return item.MODIFIEDBYGUID;}
            set { item.MODIFIEDBYGUID= value; }
        }

        public string Text
        {
            get { return item.TEXT;}
            set { item.TEXT = value; }
        }

        /// <summary>
        /// Reads and writes the wrapped object's THREADID field.
        /// </summary>
        public string ThreadGUID
        {
            get { return item.THREADID; }
            set { item.THREADID = value; }
        }
    }
}
