/*
 * Wraps a COM_THREAD the same way Comment wraps a comment, with properties that read and write the
 * wrapped object directly. The implicit conversion returns that same instance. Comments builds a
 * new list of Comment wrappers on each read.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.CommentsServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.Comments
{
    public class CommentThread
    {
        private COM_THREAD item;

        internal CommentThread(COM_THREAD conf)
        {
            item = conf;
        }

        /// <summary>
        /// Converting a null CommentThread throws NullReferenceException.
        /// </summary>
        public static implicit operator COM_THREAD(CommentThread conf)
        {
            return conf.item;
        }

        public CommentThread()
        {
            item = new COM_THREAD();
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

        public string EntityId
        {
            get { return item.ENTITYID;}
            set { item.ENTITYID= value; }
        }

        public string Data
        {
            get { return item.DATA; }
            set { item.DATA = value; }
        }

        public int Status
        {
            get { return item.STATUS; }
            set { item.STATUS = value; }
        }

        /// <summary>
        /// Each read builds a new list, so adding or removing items does not change the thread, but
        /// setting properties on a returned Comment does change the underlying COM_COMMENT; a null
        /// COMMENTS array makes the foreach throw.
        /// </summary>
        public List<Comment> Comments
        {
            get
            {
                List<Comment> list = new List<Comment>();
                foreach (COM_COMMENT c in item.COMMENTS)
                {
                    list.Add(new Comment(c));
                }
                return list;
            }
        }
    }
}
