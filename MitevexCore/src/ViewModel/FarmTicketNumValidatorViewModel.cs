using System;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The ticket number rule of a farm, kept as JSON in the farm's ticket number validator: the
    /// pattern a ticket must match, the hint shown when it does not, and a pattern and
    /// replacement that format a typed ticket.
    /// </summary>
    public class FarmTicketNumValidatorViewModel
    {
        public string Validator { get; set; }
        public string Tooltip { get; set; }
        public string FormatterMatch { get; set; }
        public string FormatterReplacement { get; set; }

        /// <summary>
        /// Reads the farm's rule; text that is not a JSON object is taken as the pattern itself.
        /// </summary>
        public void GetValidator(string farmTicketNumValidator)
        {
            var rule = Parse(farmTicketNumValidator);
            if (rule == null)
            {
                Validator = farmTicketNumValidator;
                return;
            }
            Validator = (string)rule["Validator"];
            Tooltip = (string)rule["Tooltip"];
            FormatterMatch = (string)rule["FormatterMatch"];
            FormatterReplacement = (string)rule["FormatterReplacement"];
        }

        internal static JObject Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text) || !text.TrimStart().StartsWith("{", StringComparison.Ordinal))
            {
                return null;
            }
            try
            {
                return JObject.Parse(text);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }
    }
}
