/*
 * Maps a JSON object whose "settings" object holds a "showOutlineColor" flag for observation
 * display.
 */
using Newtonsoft.Json;

namespace Mitevex.Core
{
    public class ObservationSettings
    {
        [JsonProperty(PropertyName = "settings")]
        public ObservationSettingsDetail Settings { get; set; }
    }

    public class ObservationSettingsDetail
    {
        [JsonProperty(PropertyName = "showOutlineColor")]
        public bool ShowOutlineColor { get; set; }
    }
}
