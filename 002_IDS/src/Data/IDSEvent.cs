/*
 * Event entity recording a session id, a kind and a message, plus the common id and audit fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using IDS.Interfaces;
using System;

namespace IDS.Data
{
    public class IDSEvent : IALUObject
    {		
        private string createdByGuid = string.Empty;	
        private string hrid = string.Empty;
    	
        public string SessionGuid {get; set;}
        public string Kind {get; set;}
        public string Message {get; set;}
		public string Guid { get; set; }
		public string Hrid
		{
			// Hrid and CreatedByGuid read as empty rather than null. LastModifiedByGuid can still
			// return null.
			get { return hrid ?? string.Empty; }
			set { hrid = value; }
		}
		public string CreatedByGuid
		{
			get { return createdByGuid ?? string.Empty; }
			set { createdByGuid = value; }
		}
		public System.DateTime CreatedAt { get; set; }
		public string LastModifiedByGuid { get; set; }
		public System.DateTime LastModifiedAt { get; set; }
    }
}
