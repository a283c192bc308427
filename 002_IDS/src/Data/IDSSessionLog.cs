/*
 * Session log entity recording an active flag, the user id and IdentityAddr, plus the common id
 * and audit fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using IDS.Interfaces;
using System;

namespace IDS.Data
{
    public class IDSSessionLog : IALUObject
    {		
        private string createdByGuid = string.Empty;	
        private string hrid = string.Empty;	
        private string lastModifiedByGuid = string.Empty;
    	
        public short Active {get; set;}
        public string UserGuid {get; set;}
        public string IdentityAddr {get; set;}
		public string Guid { get; set; }
		public string Hrid
		{
			// Hrid, CreatedByGuid and LastModifiedByGuid read as an empty string whenever null was
			// assigned.
			get { return hrid ?? string.Empty; }
			set { hrid = value; }
		}
		public string CreatedByGuid
		{
			get { return createdByGuid ?? string.Empty; }
			set { createdByGuid = value; }
		}
		public System.DateTime CreatedAt { get; set; }
		public string LastModifiedByGuid
		{
			// Of the entities here, only this one also guards LastModifiedByGuid against null.
			get { return lastModifiedByGuid ?? string.Empty; }
			set { lastModifiedByGuid = value; }
		}
		public System.DateTime LastModifiedAt { get; set; }
    }
}
