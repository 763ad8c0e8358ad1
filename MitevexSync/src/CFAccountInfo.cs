/*
 * Holds account and organization details read from JSON by Newtonsoft.Json, accepting the access
 * claim under either of two key spellings.
 */
using System.Collections.Generic;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Mitevex.Sync
{
    public class CFAccountInfo
    {
        public int AccountId { get; set; }
        public string AccountName { get; set; }
        public string AccountEmail { get; set; }

        [JsonProperty(PropertyName = "access_token")]
        public string AccessClaim { get; set; }
        /// <summary>
        /// Private and setter-only, but the attribute makes Newtonsoft use it, so an "accesstoken"
        /// key also fills AccessClaim; having no getter, it is never written back out.
        /// </summary>
        [JsonProperty(PropertyName = "accesstoken")]
        string _AccessClaim { set { AccessClaim = value; } }


        [JsonProperty(PropertyName = "organizations")]
        public Dictionary<string, string> Organizations { get; set; }
        [JsonProperty(PropertyName = "primaryOrgID")]
        public int PrimaryOrganization { get; set; }
        public string CurrentOrganizationName { get; set; }
        public int CurrentOrganizationId { get; set; }
}
}
