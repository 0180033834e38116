/*
 * Carries a user record mapped to and from JSON with Newtonsoft.Json; each JsonProperty attribute
 * names the JSON key, so UserId binds to localUserID rather than a key matching its own name.
 */
using Newtonsoft.Json;
using System;

namespace AllaVan.Classes
{
    public class OnlineUser
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }
        [JsonProperty("branchID")]
        public Guid BranchId { get; set; }
        [JsonProperty("localUserID")]
        public Guid UserId { get; set; }
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("password")]
        public string Password { get; set; }
        [JsonProperty("roleID")]
        public int RoleId { get; set; }
        [JsonProperty("active")]
        public bool Active { get; set; }
    }
}
