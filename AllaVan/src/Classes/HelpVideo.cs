/*
 * JSON record for one help video, holding its id, distributor id, language, title and URL under
 * camelCase keys.
 */
using Newtonsoft.Json;
using System;

namespace AllaVan.Classes
{
    public class HelpVideo
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("distributorID")]
        public Guid DistributorId { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
