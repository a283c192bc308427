/*
 * Wraps three proxy data objects, ACLDATA, PJS_CATEGORY and PJS_PROJECT, in classes with
 * mixed-case property names that read and write straight through to the wrapped object. Each
 * wrapper holds one proxy instance. The internal constructor adopts an instance returned by the
 * service, and the public constructor starts from a fresh empty one. The implicit conversion hands
 * back that same held instance, which is how ProjectsClient passes a wrapper to a proxy method
 * that expects the raw type. Any setter calls made before that call are therefore already in the
 * object sent.
 */
using System;

using Melnotro.Sdk.DxpAppServer.ProjectsProxy;

namespace Melnotro.Sdk.DxpAppServer.Projects
{
    public class ACLObject
    {
        /// <summary>
        /// The single backing proxy object; every property below reads and writes it, and the class
        /// keeps no other state.
        /// </summary>
        ACLDATA item;

        /// <summary>
        /// Adopts the given instance without copying or checking it for null; if it is null, the
        /// first property access throws NullReferenceException.
        /// </summary>
        internal ACLObject(ACLDATA conf)
        {
            item = conf;
        }

        /// <summary>
        /// Returns the held instance itself, so changes made later through the wrapper also show up
        /// in the returned ACLDATA. Converting a null ACLObject throws NullReferenceException
        /// because conf.item is read.
        /// </summary>
        public static implicit operator ACLDATA(ACLObject conf)
        {
            return conf.item;
        }

        /// <summary>
        /// Starts from a new ACLDATA so a caller can fill in the properties and then pass the
        /// object to AddSharing, DeleteSharing or SetAcl.
        /// </summary>
        public ACLObject()
        {
            item = new ACLDATA();
        }


        public string ObjectGUID
        {
            get { return item.OBJECTGUID; }
            set { item.OBJECTGUID = value; }
        }

        public string ObjectType
        {
            get { return item.OBJECTTYPE; }
            set { item.OBJECTTYPE = value; }
        }

        public int TrusteeType
        {
            get { return item.TRUSTEETYPE; }
            set { item.TRUSTEETYPE = value; }
        }
        public string TrusteeGUID
        {
            get { return item.TRUSTEEGUID; }
            set { item.TRUSTEEGUID = value; }
        }

        public int AccessRights
        {
            get { return item.ACCESSRIGHTS; }
            set { item.ACCESSRIGHTS = value; }
        }

        public DateTime LastModifiedAt
        {
            get { return item.LASTMODIFIEDAT; }
            set { item.LASTMODIFIEDAT = value; }
        }


    }

    /// <summary>
    /// Same wrapping pattern as ACLObject, over PJS_CATEGORY; ProjectsClient builds these from the
    /// category arrays the service returns.
    /// </summary>
    public class Category
    {
        PJS_CATEGORY item;

        internal Category(PJS_CATEGORY conf)
        {
            item = conf;
        }

        /// <summary>
        /// Lets AddCategory and DeleteCategory pass a Category where the proxy expects
        /// PJS_CATEGORY; the held object is sent as it is.
        /// </summary>
        public static implicit operator PJS_CATEGORY(Category conf)
        {
            return conf.item;
        }

        /// <summary>
        /// A fresh PJS_CATEGORY lets a new category be filled in before AddCategory, which returns
        /// a separate wrapped object from the service.
        /// </summary>
        public Category()
        {
            item = new PJS_CATEGORY();
        }


        public string GUID
        {
            get { return item.GUID; }
            set { item.GUID = value; }
        }

        public string HRID
        {
            get { return item.HRID; }
            set { item.HRID = value; }
        }

        public string CreatedByGUID
        {
            get { return item.CREATEDBYGUID; }
            set { item.CREATEDBYGUID = value; }
        }

        public DateTime CreatedAt
        {
            get { return item.CREATEDAT; }
            set { item.CREATEDAT = value; }
        }

        public string LastModifiedByGUID
        {
            get { return item.LASTMODIFIEDBYGUID; }
            set { item.LASTMODIFIEDBYGUID = value; }
        }

        public DateTime LastModifiedAt
        {
            get { return item.LASTMODIFIEDAT; }
            set { item.LASTMODIFIEDAT = value; }
        }
        
    }

    /// <summary>
    /// Same wrapping pattern over PJS_PROJECT, the type that most ProjectsClient calls accept and
    /// return.
    /// </summary>
    public class Project
    {
        PJS_PROJECT item;

        internal Project(PJS_PROJECT conf)
        {
            item = conf;
        }

        /// <summary>
        /// Used whenever a Project is passed to a proxy call such as AddProject or UpdateProject,
        /// so the service receives the wrapped object.
        /// </summary>
        public static implicit operator PJS_PROJECT(Project conf)
        {
            return conf.item;
        }

        public Project()
        {
            item = new PJS_PROJECT();
        }


        public string GUID
        {
            get { return item.GUID; }
            set { item.GUID = value; }
        }

        public string HRID
        {
            get { return item.HRID; }
            set { item.HRID = value; }
        }

        public string CreatedByGUID
        {
            get { return item.CREATEDBYGUID; }
            set { item.CREATEDBYGUID = value; }
        }

        public DateTime CreatedAt
        {
            get { return item.CREATEDAT; }
            set { item.CREATEDAT = value; }
        }

        public string LastModifiedByGUID
        {
            get { return item.LASTMODIFIEDBYGUID; }
            set { item.LASTMODIFIEDBYGUID = value; }
        }

        public DateTime LastModifiedAt
        {
            get { return item.LASTMODIFIEDAT; }
            set { item.LASTMODIFIEDAT = value; }
        }

        public int AccessType
        {
            get { return item.ACCESSTYPE; }
            set { item.ACCESSTYPE = value; }
        }

        public string RepositoryGUID
        {
            get { return item.REPOSITORYGUID; }
            set { item.REPOSITORYGUID = value; }
        }

        public string RepositoryPath
        {
            get { return item.REPOSITORYPATH; }
            set { item.REPOSITORYPATH = value; }
        }

        public string ProjectType
        {
            get { return item.PROJECTTYPE; }
            set { item.PROJECTTYPE = value; }
        }

        public string Description
        {
            get { return item.DESCRIPTION; }
            set { item.DESCRIPTION = value; }
        }

        /// <summary>
        /// NAME, ISACTIVE and SOURCEPROJECTGUID keep the upper-case names of the proxy members,
        /// unlike the other properties here.
        /// </summary>
        public string NAME
        {
            get { return item.NAME; }
            set { item.NAME = value; }
        }

        public int ISACTIVE
        {
            get { return item.ISACTIVE; }
            set { item.ISACTIVE = value; }
        }

        public string SOURCEPROJECTGUID
        {
            get { return item.SOURCEPROJECTGUID; }
            set { item.SOURCEPROJECTGUID = value; }
        }

        /// <summary>
        /// Passes the parameter array straight between the caller and the proxy object; unlike the
        /// project itself, its elements are not wrapped.
        /// </summary>
        public PJS_PROJECTPARAMETER[] Parameters
        {
            get { return item.Parameters; }
            set { item.Parameters = value; }
        }

    }

}
