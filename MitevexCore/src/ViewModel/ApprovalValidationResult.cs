/*
 * Holds two plain data carriers: a days-and-occurrences pair, and a field approval result that
 * stores rate, cost, weather and time details alongside a list of result codes that alone decides
 * success.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
    public class RepeatInfo
    {
        public int Days;
        public int Occurences;


        public RepeatInfo(int days, int ocureneces)
        {
            Days = days;
            Occurences = ocureneces;
        }
    }

    public class FieldApprovalValidationResult
    {
        /// <summary>
        /// True exactly when ResultCodes is empty, so the rate, cost and weather values play no
        /// part in success.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                return (this.ResultCodes.Count == 0);
            }
        }

        public decimal maxRate { get; set; }
        public string maxRateUnit { get; set;}
        public decimal convertedRate { get; set; }
        public string convertedRateUnit { get; set; }
        public string productName { get; set; }
        public decimal currentRate { get; set; }
        public string currentRateUnit { get; set; }
        public decimal? currentCost { get; set; }
        public string weatherCondition { get; set; }
        public string weatherTemp { get; set; }
        public DateTime? dateTime { get; set; }

        /// <summary>
        /// Starts as an empty list, so a freshly built result reports IsSuccess as true until a
        /// code is added.
        /// </summary>
        public List<FieldApprovalValidationResultCode> ResultCodes = new List<FieldApprovalValidationResultCode>();
    }
}
