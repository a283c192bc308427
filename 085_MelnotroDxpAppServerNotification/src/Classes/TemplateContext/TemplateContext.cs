/*
 * Collects the values an email template can read. The constructor copies matching entries from a
 * string dictionary onto the public properties by reflection. It then reformats CreatedAt and
 * derives web and app URLs from the base URI and whichever GUIDs are present. Mail.SendMail
 * serializes the result with XmlSerializer, so each property becomes an element the XSLT templates
 * can select.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Melnotro.DxpAppServer.NotificationsCommon;

namespace Melnotro.DxpAppServer.NotificationsService.Classes.TemplateContext
{
    public class TemplateContext
    {
        public TemplateContextAccount Account { get; set; }

        public string BaseUri { get; set; }

        // Creator Note
        public string CreatorNote { get; set; }

        // CreatedByGuid
        public string CreatedByGuid { get; set; }

        // CreatedByName
        public string CreatedByName { get; set; }

        // CreatedAt
        public string CreatedAt { get; set; } 

        // Project
        public string ProjectGuid { get; set; }

        public string ProjectHrid { get; set; }

        public string ProjectWebUrl { get; set; }

        public string ProjectDxpUrl { get; set; }

        // Revision
        public string RevisionGuid { get; set; }

        public string RevisionHrid { get; set; }

        public string RevisionWebUrl { get; set; }

        public string RevisionDxpUrl { get; set; }

        // Item
        public string ItemGuid { get; set; }

        public string ItemHrid { get; set; }

        public string ItemWebUrl { get; set; }

        // LifeCycleState
        public string LifeCycleStateBefore { get; set; } 

        public string LifeCycleStateAfter { get; set; }

        // File
        public string CommaSeparatedFiles { get; set; } 

        // Task
        public string TaskGuid { get; set; } 

        public string TaskHrid { get; set; }

        public string PartRequestWebUrl { get; set; }

        // License
        public string LicenseHrid { get; set; }

        // User
        public string UserFullName { get; set; }

        // Group
        public string GroupHrid { get; set; }

        
        /// Extra

        // Site Url
        public string ObjectUrl { get; set; }

        // Access Rights
        public string AccessLevel { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor; Account starts as a new
        /// object rather than null.
        /// </summary>
        public TemplateContext()
        {
            Account = new TemplateContextAccount();
        }

        public TemplateContext(string baseUri, Dictionary<string, string> parameters)
        {
            Account = new TemplateContextAccount();
            // Set before the parameters are applied, so a "BaseUri" entry in the dictionary
            // overrides this argument and is the value used for the derived URLs.
            BaseUri = baseUri;
            InitByParameters(parameters);
        }


        private void InitByParameters(Dictionary<string, string> parameters)
        {
            if (parameters == null)
                return;
            string value;
            // Each public property is looked up with its name as the key; properties without a
            // matching key keep their current value.
            PropertyInfo[] propertyInfos = typeof(TemplateContext).GetProperties();
            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                if(parameters.TryGetValue(propertyInfo.Name,out value))
                    propertyInfo.SetValue(this, value, null);
            }
            
            DateTime createdAt;
            // A value that doesn't parse is kept as it was given. TryParse uses the current
            // culture, and ToLocalTime treats a value without zone information as UTC and shifts
            // it to server local time. The result is written as "MM.dd.yy HH:mm", with a two-digit
            // year and a 24-hour clock.
            if (!string.IsNullOrEmpty(CreatedAt) && DateTime.TryParse(CreatedAt, out createdAt))
            {
                CreatedAt = createdAt.ToLocalTime().ToString("MM.dd.yy HH:mm");
            }

            // Derived URLs are set after the dictionary is applied. Whenever the matching GUID is
            // non-empty, they replace any ProjectWebUrl, ProjectDxpUrl, ItemWebUrl,
            // RevisionWebUrl, RevisionDxpUrl or PartRequestWebUrl passed in.
            if (!string.IsNullOrEmpty(ProjectGuid))
            {
                ProjectWebUrl = NotificationsCommonUtils.GetProjectWebUrl(BaseUri, ProjectGuid);
                ProjectDxpUrl = NotificationsCommonUtils.GetProjectDxpUrl(BaseUri, ProjectGuid);
            }

            if (!string.IsNullOrEmpty(ItemGuid))
            {
                ItemWebUrl = NotificationsCommonUtils.GetItemWebUrl(BaseUri, ItemGuid);
            }

            if (!string.IsNullOrEmpty(RevisionGuid))
            {
                RevisionWebUrl = NotificationsCommonUtils.GetRevisionWebUrl(BaseUri, RevisionGuid); 
                RevisionDxpUrl = NotificationsCommonUtils.GetRevisionDxpUrl(BaseUri, RevisionGuid); 
            }

            if (!string.IsNullOrEmpty(TaskGuid))
            {
                PartRequestWebUrl = NotificationsCommonUtils.GetPartRequestWebUrl(BaseUri, TaskGuid);
            }
        }
    }

    /// <summary>
    /// Recipient fields; Mail.SendMail sends to Email and logs the names.
    /// </summary>
    public class TemplateContextAccount
    {
        // FirstName
        public string FirstName { get; set; }

        //LastName
        public string LastName { get; set; }

        // Email
        public string Email { get; set; }
    }
}
