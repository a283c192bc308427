/*
 * Message entity holding a space id, a string message code, a nullable numeric MessageCode1 and
 * the message text, plus id and audit fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace IDS.Data
{
    public class IDSMessage
    {		
        private string createdByGuid = string.Empty;	
        private string hrid = string.Empty;
    	
        public string Guid {get; set;}
		
		public string Hrid
		{
			// Hrid and CreatedByGuid read as empty rather than null. The other strings may still
			// return null.
			get { return hrid ?? string.Empty; }
			set { hrid = value; }
		}
		public string CreatedByGuid
		{
			get { return createdByGuid ?? string.Empty; }
			set { createdByGuid = value; }
		}
		public string LastModifiedByGuid { get; set; }
		public System.DateTime CreatedAt { get; set; }
		public System.DateTime LastModifiedAt { get; set; }
        public int? MessageCode1 {get; set;}
        public string SpaceGuid {get; set;}
        public string MessageCode {get; set;}
        public string MessageText {get; set;}
    }
}
