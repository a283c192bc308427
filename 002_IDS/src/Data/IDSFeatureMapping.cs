/*
 * Pairs a user id with a features string, one row per user.
 */
using System.ComponentModel.DataAnnotations.Schema;
using IDS.Interfaces;

namespace IDS.Data
{
    public class IDSFeatureMapping
    {
    	
        public string UserGuid {get; set;}
        public string Features {get; set;}
    }
}
