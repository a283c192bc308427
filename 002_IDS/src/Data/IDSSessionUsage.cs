/*
 * Pairs a session Guid with a features string.
 */
using System.ComponentModel.DataAnnotations.Schema;
using IDS.Interfaces;
using System;

namespace IDS.Data
{
    public class IDSSessionUsage
    {		
        public string Guid { get; set; }
        public string Features {get; set;}
    }
}
