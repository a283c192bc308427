/*
 * Carries the identifiers for a license event: the object, its author, receiver, group and URL. It
 * travels as JSON inside EventData.
 */
using LicenseManager.Contracts;
using System;
using Melnotro.NetConfiguration.Classes;

namespace LicenseManager.Services.Core
{
    public class LicenseNotificationObject
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public string AuthorGuid { get; set; }
        public string Url { get; set; }
        public string GroupHrid { get; set; }
        public string ReceiverGuid { get; set; }
    }
}
