/*
 * Holds two kinds of helper: MapTableExt picks the table mapping from the configured database
 * type, and the rest read the EventTypeInfoAttribute on an EventTypeCommon member by reflection,
 * with GetChilds scanning every member for those whose parent shares the given guid.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NotificationsCommon
{
    public static class Extensions
    {
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            var dbType = AppsServerConfigWrapper.Instance.DbType;
            
            // On Oracle the table is placed in a schema named after the configured database user,
            // upper-cased, since Oracle stores unquoted names in upper case.
            if (dbType == DatabaseType.Oracle)
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            else
                konfiguration.ToTable(tblName);
        }

        /// <summary>
        /// Get value of attribute, that we store summary information for every enum item
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(this Enum value)
            where TAttribute : Attribute
        {
            Type type = value.GetType();
            // GetName yields null for a value not declared in the enum, such as a cast integer,
            // and GetField then throws; SingleOrDefault returns null when the member has no such
            // attribute and throws when it has more than one.
            string name = Enum.GetName(type, value);
            TAttribute attribute = type.GetField(name)
                .GetCustomAttributes(false)
                .OfType<TAttribute>()
                .SingleOrDefault();
            return attribute;
        }

        /// <summary>
        /// Get event guid from extended EventTypeInfoAttribute
        /// </summary>
        public static string GetGuid(this EventTypeCommon p)
        {
            // A member without EventTypeInfoAttribute gives a null attribute here, so this and the
            // other getters throw NullReferenceException for it.
            EventTypeInfoAttribute attribute = p.GetAttribute<EventTypeInfoAttribute>();
            return attribute.Guid;
        }

        /// <summary>
        /// Get event hrid from extended EventTypeInfoAttribute
        /// </summary>
        public static string GetHrid(this EventTypeCommon p)
        {
            EventTypeInfoAttribute attribute = p.GetAttribute<EventTypeInfoAttribute>();
            return attribute.Hrid;
        }

        /// <summary>
        /// Get streamTemplate from extended EventTypeInfoAttribute
        /// </summary>
        public static string GetStreamTemplate(this EventTypeCommon p)
        {
            EventTypeInfoAttribute attribute = p.GetAttribute<EventTypeInfoAttribute>();
            return attribute.StreamTemplate;
        }

        /// <summary>
        /// Get skipSendMail from extended EventTypeInfoAttribute
        /// </summary>
        public static bool GetSkipSendMail(this EventTypeCommon p)
        {
            EventTypeInfoAttribute attribute = p.GetAttribute<EventTypeInfoAttribute>();
            return attribute.SkipSendMail;
        }
        
        /// <summary>
        /// Get parent event from extended EventTypeInfoAttribute
        /// </summary>
        public static EventTypeCommon GetParent(this EventTypeCommon p)
        {
            EventTypeInfoAttribute attribute = p.GetAttribute<EventTypeInfoAttribute>();
            return attribute.ParentEvent;
        }

        public static List<EventTypeCommon> GetChilds(this EventTypeCommon p)
        {
            List<EventTypeCommon> childs = new List<EventTypeCommon>();
            var enums = Enum.GetValues(typeof(EventTypeCommon));
            foreach (EventTypeCommon enumValue in enums)
            {
                // Members whose parent is None are skipped; the rest are matched by parent guid
                // rather than by enum value, so two members sharing a guid count as the same
                // parent, and results follow the underlying-value order of Enum.GetValues.
                if (enumValue.GetParent() != EventTypeCommon.None && enumValue.GetParent().GetGuid() == p.GetGuid())
                {
                    childs.Add(enumValue);
                }
            }
            return childs;
        }
    }
}
