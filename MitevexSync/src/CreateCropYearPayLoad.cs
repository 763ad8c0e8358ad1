/*
 * Request body serialized by Newtonsoft.Json under camel-case names. Both id lists start empty, so
 * an unfilled payload serializes them as empty arrays rather than null unless a caller assigns
 * null. Flags starts at 1.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Mitevex.Sync
{
	public class CreateCropYearPayLoad
	{
        [JsonProperty(PropertyName = "importCropYear")]
        public Int32 ImportCropYear { get; set; }

        [JsonProperty(PropertyName = "newCropYear")]
        public Int32 NewCropYear{ get; set; }

        [JsonProperty(PropertyName = "orgIds")]
        public List<Int32> OrgIds { get; set; } = new List<int>();

        [JsonProperty(PropertyName = "flags")]
        public Int32 Flags { get; set; } = 1;

        [JsonProperty(PropertyName = "fieldIds")]
        public List<int> FieldIds { get; set; } = new List<Int32>();
	}
}
