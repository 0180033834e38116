/*
 * JSON record of a charge for one agent and weight, with the last-modified value kept as the raw
 * string rather than parsed.
 */
using Newtonsoft.Json;

namespace AllaVan.Classes
{
    public class DeliveryCharge
    {
        [JsonProperty("agent")]
        public string Agent { get; set; }

        [JsonProperty("weight")]
        public double Weight { get; set; }

        [JsonProperty("charge")]
        public double Charge { get; set; }

        [JsonProperty("lastModified")]
        public string LastModified { get; set; }
    }
}
