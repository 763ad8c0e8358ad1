/*
 * Defines the Newtonsoft.Json shape settings { multifile: bool, filetypes: [ { type: string } ] },
 * with JsonProperty names pinning the lowercase keys independently of the C# property names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Mitevex.Core.DataModel
{
    public class FieldReportQuestionSettings
    {
        [JsonProperty(PropertyName = "settings")]
        public FieldReportQuestionSettingsDetail Settings { get; set; }
    }

    public class FieldReportQuestionSettingsDetail 
    {
        [JsonProperty(PropertyName = "multifile")]
        public Boolean Multifile { get; set; }

        /// <summary>
        /// Stays null after deserializing when the JSON has no filetypes key.
        /// </summary>
        [JsonProperty(PropertyName = "filetypes")]
        public List<FieldReportQuestionSettingsFileType> FileTypes { get; set; }
    }

    public class FieldReportQuestionSettingsFileType
    {
        [JsonProperty(PropertyName = "type")]
        public String Type { get; set; }
    }
}
