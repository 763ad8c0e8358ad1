/*
 * Counts guidance lines per field once, in the constructor, and only reads those counts when rows
 * are drawn. Each line is traced from its session to a field through the session list. The current
 * session task takes precedence for lines whose session id is 0 or matches its own id. Rows are
 * the non-null field details, in the order they were passed.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The work order's fields, a row per field with the number of guidance lines its sessions
    /// hold. A row's id is the field's id. Lines of the session being edited that are not saved
    /// yet count for that session's field.
    /// </summary>
    public class FieldGuidanceLinesListAdapter : BaseAdapter<FieldDetailLightViewModel>
    {
        private readonly Activity context;
        private readonly List<FieldDetailLightViewModel> fieldDetails;
        /// <summary>
        /// Maps a field id to its number of lines. A field with no lines has no entry, and its row
        /// shows 0.
        /// </summary>
        private readonly Dictionary<int, int> lineCounts = new Dictionary<int, int>();
        private readonly int textSize;

        public FieldGuidanceLinesListAdapter(Activity context, List<FieldDetailLightViewModel> fieldDetails, List<SessionViewModel> sessions, List<SessionGuidancePatternViewModel> sessionGuidancePatterns, int textSize)
        {
            this.context = context;
            // A null list becomes empty and null entries are dropped, so Count, the indexer and
            // GetView never reach a null row.
            this.fieldDetails = (fieldDetails ?? new List<FieldDetailLightViewModel>()).Where(x => x != null).ToList();
            this.textSize = textSize;

            // Grouping by ID keeps the first session's FldId when an id repeats, so ToDictionary
            // cannot throw on a duplicate key.
            var sessionFields = (sessions ?? new List<SessionViewModel>())
                .GroupBy(x => x.ID)
                .ToDictionary(x => x.Key, x => x.First().FldId);
            var current = ViewModelBag.CurrentSessionTask;

            foreach (var line in sessionGuidancePatterns ?? new List<SessionGuidancePatternViewModel>())
            {
                int fieldId;
                // Session id 0 counts as a line of the session being edited. For example, with the
                // current session on field 7, lines with SessionID 0 or the current ID both count
                // for field 7, whatever the saved session says. With no current session, id 0 goes
                // through the lookup instead.
                if (current != null && (line.SessionID == 0 || line.SessionID == current.ID))
                {
                    fieldId = current.FldId;
                }
                else if (!sessionFields.TryGetValue(line.SessionID, out fieldId))
                {
                    // A line whose session is not in the list counts for no field.
                    continue;
                }

                // A missing key leaves count at 0, so a field's first line stores 1.
                lineCounts.TryGetValue(fieldId, out var count);
                lineCounts[fieldId] = count + 1;
            }
        }

        public override int Count
        {
            get { return fieldDetails.Count; }
        }

        public override FieldDetailLightViewModel this[int position]
        {
            get { return fieldDetails[position]; }
        }

        public override long GetItemId(int position)
        {
            return fieldDetails[position].Id;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.field_guidance_lines_list_item, null);
            var field = fieldDetails[position];

            var txtFieldName = view.FindViewById<TextView>(Resource.Id.txtFieldName);
            var txtGuidanceLinesCount = view.FindViewById<TextView>(Resource.Id.txtGuidanceLinesCount);
            txtFieldName.TextSize = textSize;
            txtGuidanceLinesCount.TextSize = textSize;

            txtFieldName.Text = field.Name;
            // A field absent from lineCounts shows 0.
            lineCounts.TryGetValue(field.Id, out var count);
            txtGuidanceLinesCount.Text = count.ToString();

            return view;
        }
    }
}
