/*
 * Builds an expandable list of a work order's guidance lines grouped by field. The constructor
 * does all lookups once: it takes the field ids from ViewModelBag, reads each field's name for the
 * crop year, assigns each line to a field through its session, and caches each distinct pattern.
 * The view methods only read these dictionaries. GetChildView reuses rows through a holder kept in
 * the view's Tag, and the holder passes checkbox changes to the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// A work order's guidance lines, one group per work order field (in the order of
    /// ViewModelBag.workOrderFieldIds) with that field's lines as children. A child's id and its
    /// row's view id are the line's ID; a field without lines has a single "no guidance lines"
    /// child with id 0. The delete checkbox shows only with Editable access, and a change of it is
    /// reported to the check callback.
    /// </summary>
    public class FieldGuidanceLinesAdapter : BaseExpandableListAdapter
    {
        private readonly Activity context;
        private readonly Action<CheckBox> itemChecked;
        private readonly bool isReadOnly;
        private readonly List<int> fieldIds;
        private readonly Dictionary<int, string> fieldNames = new Dictionary<int, string>();
        private readonly Dictionary<int, List<SessionGuidancePatternViewModel>> linesByField = new Dictionary<int, List<SessionGuidancePatternViewModel>>();
        private readonly Dictionary<Guid, GuidancePatternViewModel> patterns = new Dictionary<Guid, GuidancePatternViewModel>();

        public FieldGuidanceLinesAdapter(Activity context, SessionGuidancePatternViewModel[] items, Action<CheckBox> itemChecked, AccessType accessType)
        {
            this.context = context;
            this.itemChecked = itemChecked;
            // Any access other than Editable hides the delete checkbox on every line row.
            isReadOnly = accessType != AccessType.Editable;
            // A separate list, so group positions follow the field order read at construction.
            fieldIds = ViewModelBag.workOrderFieldIds.ToList();

            foreach (var fieldId in fieldIds)
            {
                // A field not found for the crop year leaves a null name for its group header.
                fieldNames[fieldId] = FieldDetailLightViewModel.GetByIdAndYearLight(fieldId, ViewModelBag.CropYear)?.Name;
                // Every work order field gets a list, even an empty one, so the view methods
                // always find a key for a field id.
                linesByField[fieldId] = new List<SessionGuidancePatternViewModel>();
            }

            // Each line belongs to the field of its session; lines of the session being edited may
            // not be saved yet, so they take that session's field.
            var sessionFields = new Dictionary<long, int>();
            foreach (var line in items ?? new SessionGuidancePatternViewModel[0])
            {
                int fieldId;
                var current = ViewModelBag.CurrentSessionTask;
                // With a current session whose ID is 42, a line with SessionID 0 or 42 takes that
                // session's FldId without loading anything.
                if (current != null && (line.SessionID == 0 || line.SessionID == current.ID))
                {
                    fieldId = current.FldId;
                }
                else if (!sessionFields.TryGetValue(line.SessionID, out fieldId))
                {
                    // Any other session is loaded only once and its field cached, so ten lines of
                    // one session cost a single load.
                    var session = new SessionViewModel();
                    session.Get(line.SessionID);
                    fieldId = session.FldId;
                    sessionFields[line.SessionID] = fieldId;
                }

                // A line whose session's field is not among the work order's fields is left out of
                // every group.
                if (linesByField.ContainsKey(fieldId))
                {
                    linesByField[fieldId].Add(line);
                }

                // Lines sharing a pattern load it only once.
                if (!patterns.ContainsKey(line.PatternID))
                {
                    patterns[line.PatternID] = GuidancePatternViewModel.GetById(line.PatternID);
                }
            }
        }

        public override int GroupCount
        {
            get { return fieldIds.Count; }
        }

        /// <summary>
        /// Group ids are field ids and child ids are line IDs, or 0 for the placeholder.
        /// </summary>
        public override bool HasStableIds
        {
            get { return true; }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return fieldIds[groupPosition];
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // An empty field still has its "no guidance lines" row.
            return Math.Max(1, linesByField[fieldIds[groupPosition]].Count);
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            var lines = linesByField[fieldIds[groupPosition]];
            // An empty field's only child is the placeholder, matching the minimum of one in
            // GetChildrenCount.
            return lines.Count == 0 ? 0 : lines[childPosition].ID;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.field_guidance_lines_group, null);
            var fieldId = fieldIds[groupPosition];

            view.FindViewById<TextView>(Resource.Id.txtFieldName).Text = fieldNames[fieldId];
            // The count is the real number of lines, so a field showing only the placeholder reads
            // 0.
            view.FindViewById<TextView>(Resource.Id.txtGuidanceLinesCount).Text = linesByField[fieldId].Count.ToString();

            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var view = convertView;
            GuidanceLineViewHolder holder;
            // A new row gets its holder stored in Tag; a reused row takes its holder back from
            // there.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.field_guidance_lines_item, null);
                holder = new GuidanceLineViewHolder(view, itemChecked);
                view.Tag = holder;
            }
            else
            {
                holder = (GuidanceLineViewHolder)view.Tag;
            }

            var lines = linesByField[fieldIds[groupPosition]];
            if (lines.Count == 0)
            {
                // The placeholder row's view id is 0, the same as its child id.
                view.Id = 0;
                holder.BindEmpty(context.GetString(Resource.String.no_guidance_lines));
            }
            else
            {
                var line = lines[childPosition];
                view.Id = (int)line.ID;
                // A pattern missing from the cache leaves both the name and the type null.
                patterns.TryGetValue(line.PatternID, out var pattern);
                holder.Bind(line, pattern?.Name, pattern?.Type, isReadOnly);
            }

            return view;
        }

        /// <summary>
        /// A line's row: the delete checkbox and the line's name (the checkable row every list of
        /// checkable rows shares), and its type; a change of the checkbox is reported.
        /// </summary>
        private class GuidanceLineViewHolder : CheckableRowViewHolder<SessionGuidancePatternViewModel>
        {
            private readonly TextView txtGuidanceLineType;

            /// <summary>
            /// The line the base class reports is dropped; only the checkbox reaches the callback.
            /// </summary>
            public GuidanceLineViewHolder(View view, Action<CheckBox> itemChecked)
                : base(view, Resource.Id.cbDelete, Resource.Id.txtGuidanceLineName, (box, line) => itemChecked?.Invoke(box))
            {
                txtGuidanceLineType = view.FindViewById<TextView>(Resource.Id.txtGuidanceLineType);
            }

            public void Bind(SessionGuidancePatternViewModel line, string name, string type, bool isReadOnly)
            {
                // A null isChecked leaves the checkbox state untouched while later user changes
                // are reported with this line.
                Bind(line, name, null);
                txtGuidanceLineType.Text = type;
                txtGuidanceLineType.Visibility = ViewStates.Visible;
                // The type text is made visible again because a reused row may have been the
                // placeholder, which hides it.
                box.Visibility = isReadOnly ? ViewStates.Gone : ViewStates.Visible;
            }

            public void BindEmpty(string text)
            {
                // A null item with false unchecks the box without a report, and later changes go
                // unreported because no item is bound.
                Bind(null, text, false);
                box.Visibility = ViewStates.Gone;
                txtGuidanceLineType.Visibility = ViewStates.Gone;
            }
        }
    }
}
