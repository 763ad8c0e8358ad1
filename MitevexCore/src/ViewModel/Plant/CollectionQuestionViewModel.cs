using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.ViewModel.Plant
{
    /// <summary>
    /// One question of a collection form (a CollectionQuestion row with its options) and the
    /// answer given to it on one form. Settings holds the question's JSON settings as stored;
    /// Display and Weight (from them) say whether the question is a column of the form list and
    /// how wide.
    /// </summary>
    public class CollectionQuestionViewModel
    {
        /// <summary>
        /// The settings of a number question: its units and the range an answer must lie in.
        /// </summary>
        public class NumberSettings
        {
            [JsonProperty("units")]
            public List<string> Units { get; set; }
            [JsonProperty("min")]
            public double? Min { get; set; }
            [JsonProperty("max")]
            public double? Max { get; set; }
        }

        /// <summary>
        /// The settings of a text question: whether its answer can be read with the QR scanner.
        /// </summary>
        public class QrCodeSettings
        {
            [JsonProperty("qrcode")]
            public bool QrCode { get; set; }
        }

        public long Id { get; set; }
        public long GroupId { get; set; }
        public string Name { get; set; }
        public string Instructions { get; set; }
        public string Settings { get; set; }
        public int Order { get; set; }
        public CollectionQuestionTypeEnum Type { get; set; }
        public bool Display { get; set; }
        public float Weight { get; set; }
        public List<CollectionQuestionOptionViewModel> Options { get; set; }
        public CollectionFormAnswerViewModel Answer { get; set; }

        public CollectionQuestionViewModel()
        {
            Display = true;
            Weight = 1;
            Options = new List<CollectionQuestionOptionViewModel>();
            Answer = new CollectionFormAnswerViewModel();
        }

        /// <summary>
        /// Reads Display and Weight from the settings JSON ("display", "weight"); a question
        /// without them is shown with weight 1.
        /// </summary>
        public void ReadDisplaySettings()
        {
            Display = true;
            Weight = 1;
            if (string.IsNullOrEmpty(Settings))
            {
                return;
            }
            try
            {
                var json = JObject.Parse(Settings);
                var display = json.GetValue("display", StringComparison.OrdinalIgnoreCase);
                if (display != null && display.Type == JTokenType.Boolean)
                {
                    Display = display.Value<bool>();
                }
                var weight = json.GetValue("weight", StringComparison.OrdinalIgnoreCase);
                if (weight != null && (weight.Type == JTokenType.Integer || weight.Type == JTokenType.Float))
                {
                    Weight = weight.Value<float>();
                }
            }
            catch (JsonException)
            {
                // Settings that are not a JSON object leave the defaults.
            }
        }

        /// <summary>
        /// The number settings, or null when the question has none.
        /// </summary>
        public NumberSettings GetNumberSettings()
        {
            if (string.IsNullOrEmpty(Settings))
            {
                return null;
            }
            try
            {
                return JsonConvert.DeserializeObject<NumberSettings>(Settings);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// One option of a select question (a CollectionQuestionOption row).
    /// </summary>
    public class CollectionQuestionOptionViewModel
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }

    /// <summary>
    /// The answer to one question on one form (a CollectionFormAnswer row); Id is 0 until it is
    /// saved. WasChanged is set by the screens when the user changes it.
    /// </summary>
    public class CollectionFormAnswerViewModel
    {
        public long Id { get; set; }
        public long? OptionId { get; set; }
        public double? AnswerNumber { get; set; }
        public string AnswerUnit { get; set; }
        public string AnswerText { get; set; }
        public DateTime? AnswerDate { get; set; }
        public long? AnswerId { get; set; }
        public DateTime InsertUtc { get; set; }
        public bool WasChanged { get; set; }

        /// <summary>
        /// True when the answer holds a value worth saving.
        /// </summary>
        public bool HasValue
        {
            get { return OptionId.HasValue || AnswerNumber.HasValue || !string.IsNullOrEmpty(AnswerText) || AnswerDate.HasValue || AnswerId.HasValue; }
        }
    }

    /// <summary>
    /// One filled-in collection form of a permanent crop (a CollectionForm row) with its questions
    /// and their answers. Id is 0 for a form not saved yet.
    /// </summary>
    public class CollectionFormViewModel
    {
        public long Id { get; set; }
        public int FormTypeId { get; set; }
        public DateTime Date { get; set; }
        public bool Selected { get; set; }
        public List<CollectionQuestionViewModel> QuestionsWithAnswers { get; set; }

        public CollectionFormViewModel()
        {
            QuestionsWithAnswers = new List<CollectionQuestionViewModel>();
        }
    }
}
