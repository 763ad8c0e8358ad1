/*
 * A flat row of contact names, phones, picture and flags, combined with timing and count values.
 * It has no behavior, so whatever fills it sets each property.
 */
using System;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    public class FarmContactListViewModel
    {
        public Int32 fcn_id { get; set; }
        public string fcn_fname { get; set; }
        public string fcn_lname { get; set; }
        public string fcn_home_phone { get; set; }
        public string fcn_cell_phone { get; set; }
        public string fcn_work_phone { get; set; }
        public string fcn_picture { get; set; }
        public DateTime tti_start_time { get; set; }
        /// <summary>
        /// Nullable, so a row can carry a start time with no end time.
        /// </summary>
        public DateTime? tti_end_time { get; set; }
        public int tti_tts_id { get; set; }
        public int sum { get; set; }
        public bool fcn_disabled { get; set; }
        public bool fcn_is_operator { get; set; }

    }
}
