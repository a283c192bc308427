/*
 * Manages search templates stored through an Entity Framework data context, keeping each stored
 * change in step with access-control entries held by an ACL helper. Each manager is bound to one
 * identity-service session when it is constructed, either by logging in or by validating an
 * existing session id. The user that comes back is the identity behind every author stamp, author
 * check and trustee lookup. Adding a template writes the row first and its ACL entries second, and
 * deletes the row again if the ACL step fails. Update and delete check rights on the stored row
 * before changing it, and reads filter rows by access type, author and the user's trustees. Every
 * operation opens and disposes its own data context, so no context is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;
using Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.SearchTemplatesService.Exceptions;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.STSManager
{
    public class STSManager
    {
        #region Data Members

        /// <summary>
        /// Object type written into new ACL rows and required by the read queries when they count
        /// an ACL row; AddSharing and DeleteSharing reject entries of any other type.
        /// </summary>
        private const string SearchTemplateType = "SearchTemplate";
        /// <summary>
        /// Starts empty and is replaced by the session id from the login or validation result
        /// during construction.
        /// </summary>
        private string sessionId = string.Empty;
        private IDSUser user;
        private IDSClient ids;
        /// <summary>
        /// Every ACL read and write goes through this helper; both constructors create it after the
        /// session is resolved.
        /// </summary>
        private IAclHelper aclHelper;

        #endregion

        #region Constructors

        /// <summary>
        /// Logs in at the identity-service URL from configuration; if Login throws, the constructor
        /// fails and no manager exists.
        /// </summary>
        public STSManager(string userName, string password)
        {
            ids = new IDSClient(new System.Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            UpdateFromLoginResult(ids.Login(userName, password, false));
            aclHelper = new EnterpriseACLHelper();
        }

        /// <summary>
        /// Reuses an existing session: validation returns the same result type as login, so both
        /// constructors leave the manager in the same state.
        /// </summary>
        public STSManager(string sessionId)
        {
            ids = new IDSClient(new System.Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            UpdateFromLoginResult(ids.ValidateSession(sessionId));
            aclHelper = new EnterpriseACLHelper();
        }

        #endregion

        #region Members

        public string SessionId
        {
            get { return sessionId; }
        }

        protected void UpdateFromLoginResult(IDSLoginResult result)
        {
            sessionId = result.SessionId;
            user = result.User;
        }

        protected string InvalidIdentifierError(string identifier)
        {
            return string.Format("Object with identifier {0} was not found", identifier);
        }

        protected string PrevilegeError(string identifier)
        {
            return string.Format("Current user do not have right to access template {0}", identifier);
        }

        /// <summary>
        /// Validation for new templates: no GUID is excluded, so any stored template clashing by
        /// name or shortcut blocks the insert. The name is checked first, so when both clash the
        /// caller gets the name exception.
        /// </summary>
        protected virtual void AddTemplateValidation(STS_TEMPLATE template, DataContext context)
        {
            if (TemplateNameExists(template, context, false))
            {
                throw new TemplateHRIDDuplicateException("Template with same name exists!");
            }

            if (TemplateShortCutExists(template, context, false))
            {
                throw new TemplateShortcutDuplicateException("Template with same shortcut exists!");
            }
        }

        /// <summary>
        /// Validates and inserts in one context, then writes ACL entries after that context is
        /// disposed. The returned object carries the normalised GUID and the author.
        /// </summary>
        public STS_TEMPLATE AddTemplate(STS_TEMPLATE template)
        {
            using (var context = this.CreateDataContext())
            {
                AddTemplateValidation(template, context);
                // An empty GUID gets a fresh upper-case one; a supplied "a1b2" is stored as
                // "A1B2". Later steps use this stored value.
                template.GUID = string.IsNullOrEmpty(template.GUID) ? Guid.NewGuid().ToString().ToUpper() : template.GUID.ToUpper();
                // The author is always the session user, overwriting whatever the caller sent, so
                // later author checks refer to the creator.
                template.CREATEDBYGUID = user.UserId;
                context.Templates.Add(template);
                try
                {
                    context.SaveChanges();
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    var sb = new StringBuilder();

                    foreach (var failure in ex.EntityValidationErrors)
                    {
                        sb.AppendLine(string.Format("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                            failure.Entry.Entity.GetType().Name, failure.Entry.State));
                        foreach (var error in failure.ValidationErrors)
                        {
                            sb.AppendLine(string.Format("- Property: \"{0}\", Error: \"{1}\"",
                                error.PropertyName, error.ErrorMessage));
                        }
                    }

                    throw new System.Data.Entity.Validation.DbEntityValidationException(
                        sb.ToString(), ex);
                }
            }

            try
            {
                var aclList = new List<ACLDATA>();
                // The creator always receives Full rights on the new template.
                aclList.Add(new ACLDATA()
                {
                    ACCESSRIGHTS = (int)AccessLevel.Full,
                    OBJECTGUID = template.GUID,
                    OBJECTTYPE = STSManager.SearchTemplateType,
                    TRUSTEEGUID = user.UserId,
                    TRUSTEETYPE = (int)STSTrusteeType.ttUser
                });

                // Only ACCESSTYPE 0 adds a second entry, a Read grant for a fixed group GUID; any
                // other value leaves the creator's entry alone.
                if (template.ACCESSTYPE == 0)
                {
                    aclList.Add(new ACLDATA()
                    {
                        ACCESSRIGHTS = (int)AccessLevel.Read,
                        OBJECTGUID = template.GUID,
                        OBJECTTYPE = STSManager.SearchTemplateType,
                        TRUSTEEGUID = "044927FF-D489-11E1-A429-385E32E0CE67",
                        TRUSTEETYPE = (int)STSTrusteeType.ttGroup
                    });
                };

                foreach (var acl in aclList)
                {
                    aclHelper.AddAcl(acl);
                }
            }
            catch (Exception ex)
            {
                // Compensating delete of the saved row. It passes the Delete check because the
                // current user is the author. Its own errors are swallowed so the caller sees the
                // ACL failure as the inner exception.
                try
                {
                    this.DeleteTemplate(template);
                }
                catch
                {
                }
                throw new AclModifyException("Error modifying user permissions", ex);
            }

            return template;
        }

        /// <summary>
        /// Adds templates one by one in list order. If any add fails, the ones already added are
        /// deleted on a best-effort basis and the original exception is rethrown with its stack.
        /// For example, if the third of three fails its name check, the first two are removed.
        /// </summary>
        public List<STS_TEMPLATE> AddTemplates(List<STS_TEMPLATE> templates)
        {
            List<STS_TEMPLATE> added = new List <STS_TEMPLATE>();
            try
            {
                foreach (var template in templates)
                {
                    added.Add(this.AddTemplate(template));
                }
                return added;
            }
            catch (Exception)
            {
                foreach (var template in added)
                {
                    try
                    {
                        this.DeleteTemplate(template);
                    }
                    catch
                    {
                    }
                }
                throw;
            }
        }

        /// <summary>
        /// Checks rights before existence, then duplicates. The rights are checked on the stored
        /// template, whose author the caller cannot change. The duplicate checks skip the
        /// template's own GUID so that it can keep its current name and shortcut.
        /// </summary>
        public STS_TEMPLATE UpdateTemplateValidation(STS_TEMPLATE template, DataContext context)
        {
            var res = context.Templates.FirstOrDefault(t => t.GUID == template.GUID);

            // With no stored row, the caller's object is checked instead; if that check fails, the
            // caller sees a privilege error rather than the not-found error below.
            if (!HasPermissionOnTemplate((int)AccessLevel.Update, res ?? template))
            {
                throw new ApplicationException(this.PrevilegeError(template.GUID));
            }

            if (res == null)
            {
                throw new ApplicationException("Template was not found");
            }

            if (TemplateNameExists(template, context, true))
            {
                throw new TemplateHRIDDuplicateException("Template with same name exists!");
            }

            if (TemplateShortCutExists(template, context, true))
            {
                throw new TemplateShortcutDuplicateException("Template with same shortcut exists!");
            }

            // Returns the tracked stored entity, so the caller can modify it within the same
            // context.
            return res;
        }

        /// <summary>
        /// Only these six fields are copied onto the stored row. GUID and CREATEDBYGUID keep their
        /// stored values, so an update cannot move authorship.
        /// </summary>
        public void UpdateTemplate(STS_TEMPLATE template, string message = "")
        {
            using (var context = this.CreateDataContext())
            {
                // Validation and update share one context, so SaveChanges writes the fields copied
                // onto the returned tracked entity.
                var res = this.UpdateTemplateValidation(template, context);
                res.HRID = template.HRID;
                res.SHORTCUT = template.SHORTCUT;
                res.ACCESSTYPE = template.ACCESSTYPE;
                res.FOLDERS = template.FOLDERS;
                res.COMPONENTTYPES = template.COMPONENTTYPES;
                res.PARAMETERS = template.PARAMETERS;
                try
                {
                    context.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
          }

        /// <summary>
        /// Returns the template only if the user may see it, otherwise null. The inner join means a
        /// template needs at least one ACL row to be returned. ACCESSTYPE 0 is visible to everyone.
        /// ACCESSTYPE 1 is visible to its author, or through an ACL row of this object type for one
        /// of the user's trustees with rights above 0. Other ACCESSTYPE values are never returned.
        /// </summary>
        public STS_TEMPLATE GetTemplateByGuid(string guid)
        {
            using (DataContext context = this.CreateDataContext())
            {
                // Trustee ids come from the helper for the session user and are matched against
                // TRUSTEEGUID in the query.
                var trusteeGuids = aclHelper.GetTrusteeList(user);

                var query = from linqTemplates in context.Templates
                            join linqACLDATA in context.ACL on linqTemplates.GUID equals linqACLDATA.OBJECTGUID
                            where (linqTemplates.GUID == guid) && ((linqTemplates.ACCESSTYPE == 0) ||
                                        ((linqTemplates.ACCESSTYPE == 1) && ((linqTemplates.CREATEDBYGUID == this.user.UserId) || (((linqACLDATA.OBJECTTYPE == STSManager.SearchTemplateType) && trusteeGuids.Contains(linqACLDATA.TRUSTEEGUID)) && (linqACLDATA.ACCESSRIGHTS > 0)))))
                            select linqTemplates;

                return query.FirstOrDefault();
            }
        }

        /// <summary>
        /// Uses the same visibility filter as GetTemplateByGuid across all templates. The join
        /// yields one row per ACL entry, so a template with three entries comes back three times
        /// before Distinct runs.
        /// </summary>
        public List<STS_TEMPLATE> GetTemplates()
        {
            using (DataContext context = this.CreateDataContext())
            {
                var trusteeGuids = aclHelper.GetTrusteeList(user);

                var query = from linqTemplates in context.Templates
                            join linqACLDATA in context.ACL on linqTemplates.GUID equals linqACLDATA.OBJECTGUID
                            where ((linqTemplates.ACCESSTYPE == 0) ||
                                        ((linqTemplates.ACCESSTYPE == 1) && ((linqTemplates.CREATEDBYGUID == this.user.UserId) || (((linqACLDATA.OBJECTTYPE == STSManager.SearchTemplateType) && trusteeGuids.Contains(linqACLDATA.TRUSTEEGUID)) && (linqACLDATA.ACCESSRIGHTS > 0)))))
                            select linqTemplates;
                
                // Distinct runs in memory. Within one context the same row materialises as the
                // same tracked object, so the default reference comparison removes the repeats.
                return query.ToList().Distinct().ToList();
            }
        }

        public void DeleteTemplate(STS_TEMPLATE template)
        {
            using (var context = this.CreateDataContext())
            {
                // Complete is called only after SaveChanges, so an exception from the checks or
                // the save leaves the scope uncommitted.
                using (var ts = new TransactionScope())
                {
                    var res = context.Templates.FirstOrDefault(t => t.GUID == template.GUID);

                    // The rights are checked on the stored template, whose author the caller
                    // cannot change.
                    if (!this.HasPermissionOnTemplate((int)AccessLevel.Delete, res ?? template))
                    {
                        throw new ApplicationException(this.PrevilegeError(template.GUID));
                    }

                    if (res == null)
                    {
                        throw new ApplicationException("Template not found.");
                    }

                    // Removes the tracked row rather than the caller's object, because the context
                    // can only remove entities it tracks.
                    context.Templates.Remove(res);
                    context.SaveChanges();
                    ts.Complete();
                }
            }
        }

        /// <summary>
        /// Checks the type before touching the database, then requires the template to exist. Only
        /// the author or a member of a fixed group may share; holding rights on the template
        /// through ACLs is not enough.
        /// </summary>
        public void AddSharing(ACLDATA acl)
        {
            if (acl.OBJECTTYPE != SearchTemplateType)
            {
                throw new ApplicationException("Invalid ACL object type");
            }

            using (DataContext context = this.CreateDataContext())
            {
                STS_TEMPLATE tarmplate = CheckTemplateExistance(context, acl.OBJECTGUID);
                if (this.CanShare(tarmplate.CREATEDBYGUID))
                {
                    aclHelper.AddAcl(acl);
                }
                else
                {
                    throw new AclModifyException(this.PrevilegeError(acl.OBJECTGUID));
                }
            }
        }

        /// <summary>
        /// Mirrors AddSharing with the same type, existence and sharer checks, then removes the
        /// entry through the helper.
        /// </summary>
        public void DeleteSharing(ACLDATA acl)
        {
            if (acl.OBJECTTYPE != SearchTemplateType)
            {
                throw new ApplicationException("Invalid ACL object type");
            }

            using (DataContext context = this.CreateDataContext())
            {
                STS_TEMPLATE tarmplate = CheckTemplateExistance(context, acl.OBJECTGUID);

                if (this.CanShare(tarmplate.CREATEDBYGUID))
                {
                    aclHelper.RemoveAcl(acl);
                }
                else
                {
                    throw new AclModifyException(this.PrevilegeError(acl.OBJECTGUID));
                }
            }
        }

        /// <summary>
        /// Returns null when the user is neither author nor holder of Read rights. It throws when
        /// GetTemplateByGuid cannot see the template, so callers must handle both outcomes.
        /// </summary>
        public List<ACLDATA> GetAcl(string templateGuid)
        {
            if (!this.CanReadACLs(templateGuid))
            {
                return null;
            }

            var res = aclHelper.GetAcls(templateGuid);
            return res;
        }

        /// <summary>
        /// Loads the row by GUID, throws a plain Exception if it is missing, then delegates to the
        /// entity overload.
        /// </summary>
        public bool HasPermissionOnTemplate(int level, string templateGuid)
        {
            using (var context = this.CreateDataContext())
            {
                STS_TEMPLATE template = context.Templates.FirstOrDefault(t => t.GUID == templateGuid);

                if (template == null)
                {
                    throw new Exception("Search template could not be found.");
                }

                return this.HasPermissionOnTemplate(level, template);
            }
        }

        /// <summary>
        /// Authorship grants every level: an author asking for Delete gets true without consulting
        /// the helper. Everyone else is decided by the ACL helper.
        /// </summary>
        public bool HasPermissionOnTemplate(int level, STS_TEMPLATE template)
        {
            if (template.CREATEDBYGUID == user.UserId)
            {
                return true;
            }
            return aclHelper.HasPermission(level, template.GUID, user);
        }

        /// <summary>
        /// Each call gets a new context on the configured connection; every caller disposes it
        /// through a using block.
        /// </summary>
        private DataContext CreateDataContext()
        {
            return new DataContext(ConfigWrapper.Helper().GetConnection());
        }

        /// <summary>
        /// Used by the sharing methods; a missing GUID raises the identifier error instead of
        /// returning null.
        /// </summary>
        private STS_TEMPLATE CheckTemplateExistance(DataContext context, string templateGUID)
        {
            var result = context.Templates.FirstOrDefault(p => p.GUID == templateGUID);
            if (result == null)
                throw new ApplicationException(this.InvalidIdentifierError(templateGUID));

            return result;
        }

        /// <summary>
        /// Compares names case-insensitively by upper-casing both sides, so "Orders" clashes with
        /// "ORDERS". On update, the template's own GUID is excluded.
        /// </summary>
        private bool TemplateNameExists(STS_TEMPLATE template, DataContext context, bool isUpdate)
        {
            if (isUpdate)
            {
                return context.Templates.Any(m => m.HRID.ToUpper() == template.HRID.ToUpper() && m.GUID != template.GUID);
            }

            return context.Templates.Any(m => m.HRID.ToUpper() == template.HRID.ToUpper());
        }

        private bool TemplateShortCutExists(STS_TEMPLATE template, DataContext context, bool isUpdate)
        {
            // An empty or null shortcut never clashes, so any number of templates can have no
            // shortcut.
            if (string.IsNullOrEmpty(template.SHORTCUT))
            {
                return false;
            }

            if (isUpdate)
            {
                return context.Templates.Any(m => m.SHORTCUT.ToUpper() == template.SHORTCUT.ToUpper() && m.GUID != template.GUID);
            }

            return context.Templates.Any(m => m.SHORTCUT.ToUpper() == template.SHORTCUT.ToUpper());
        }

        /// <summary>
        /// Sharing is allowed to the author or to members of a fixed group, whatever rights the ACL
        /// entries give.
        /// </summary>
        private bool CanShare(string authorGuid)
        {
            return (authorGuid == user.UserId) || (user.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"));
        }

        /// <summary>
        /// Requires a non-empty session id before replacing the ACL helper with a new instance.
        /// </summary>
        private void InitilizeHelpers()
        {
            if (string.IsNullOrEmpty(this.SessionId))
            {
                throw new ApplicationException("Can't initialize helpers. SesssionID is empty");
            }

            aclHelper = new EnterpriseACLHelper();
        }

        /// <summary>
        /// Visibility comes first: a template hidden by GetTemplateByGuid's filter raises an
        /// exception. A visible template then still needs authorship or Read rights. For example,
        /// an ACCESSTYPE 0 template visible to all exposes its ACLs only to such users.
        /// </summary>
        private bool CanReadACLs(string templateGuid)
        {
            var template = this.GetTemplateByGuid(templateGuid);

            if (template == null)
            {
                throw new Exception("Template could not be found.");
            }

            var isItAuthor = (template.CREATEDBYGUID == user.UserId);

            return (isItAuthor || aclHelper.HasPermission((int)AccessLevel.Read, templateGuid, user));
        }

        /// <summary>
        /// Same sequence as CanReadACLs, but the non-author path requires Update rights instead of
        /// Read.
        /// </summary>
        private bool CanEditACLs(string templateGuid)
        {
            var template = this.GetTemplateByGuid(templateGuid);

            if (template == null)
            {
                throw new Exception("Template could not be found.");
            }

            var isItAuthor = (template.CREATEDBYGUID == user.UserId);

            return (isItAuthor || aclHelper.HasPermission((int)AccessLevel.Update, templateGuid, user));
        }

        #endregion
    }
}
