/*
 * Deployed application entity: an active flag, name, URL, description, parameters and owning
 * organisation, plus the common id and audit fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using IDS.Interfaces;
using System;

namespace IDS.Data
{
    public class IDSDeployedApp : IALUObject
    {		
        private string createdByGuid = string.Empty;	
        private string hrid = string.Empty;
    	
        public short Active {get; set;}
        public string ApplicationName {get; set;}
        public string Url {get; set;}
        public string Description {get; set;}
        public string Parameters {get; set;}
        public string OrganisationGuid {get; set;}
		public string Guid { get; set; }
		public string Hrid
		{
			// Hrid reads as an empty string when null was assigned. DeployedAppsMap marks this
			// column required.
			get { return hrid ?? string.Empty; }
			set { hrid = value; }
		}
		public string CreatedByGuid
		{
			// Same null-to-empty guard as Hrid. LastModifiedByGuid has no such guard here.
			get { return createdByGuid ?? string.Empty; }
			set { createdByGuid = value; }
		}
		public System.DateTime CreatedAt { get; set; }
		public System.DateTime LastModifiedAt { get; set; }
	    public string LastModifiedByGuid { get; set; }
    }
}
