/*
 * Id/name pair that Json.NET writes with lowercase "id" and "name" keys.
 */
using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.PartRequestsManagement.Classes
{
    public class TokenInputItem
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
