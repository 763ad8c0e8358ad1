/*
 * Shows evaluation questions in an expandable list, with one group per question group. groups,
 * questions and answers are parallel lists indexed by group position, and questions and answers
 * are also matched by child position. GetChildView picks one of three row types from the question
 * type and reuses a recycled row only when its type fits. It then hands binding to
 * DynamicChildViewHolder together with the access type and the file uploader screen.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Droid.Activities.Field.QuestionTypeControllers;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class StorageEvaluationDetailsListAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// Questions per group; the inner list at a group position sets that group's child count.
        /// </summary>
        public List<List<FieldReportQuestionViewModel>> questions;
        /// <summary>
        /// Answers per group, matched to questions by index; an inner list may be shorter than its
        /// questions list.
        /// </summary>
        public List<List<FieldReportQuestionAnswerViewModel>> answers;
        public List<FieldReportQuestionGroupViewModel> groups;
        public Android.Graphics.Color TextColor;

        private Activity context;
        private AccessType accessType;

        public string FontToUse = "OpenSans-Regular.ttf";
        private bool isReadOnly;

        private readonly IFileUploaderScreen _fileUploaderScreen;

        public StorageEvaluationDetailsListAdaptor(Activity context, List<FieldReportQuestionGroupViewModel> groups,
                                                   List<List<FieldReportQuestionViewModel>> questions,
                                                   List<List<FieldReportQuestionAnswerViewModel>> answers, 
                                                   AccessType accessType, IFileUploaderScreen fileUploaderScreen)
            : base()
        {
            this.context = context;
            this.accessType = accessType;
            this._fileUploaderScreen = fileUploaderScreen;
            this.groups = groups;
            this.questions = questions;
            this.answers = answers;
            if (accessType == AccessType.Editable)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }

        }

        public override int GroupCount
        {
            get { return this.groups.Count; }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return 0;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return questions[groupPosition].Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var item = this.questions[groupPosition][childPosition];
            FieldReportQuestionAnswerViewModel itemAnswer = null;
            // A question with no answer at its index gets a new blank answer model, so the holder
            // always receives one; with three questions and two answers, the third child binds to
            // a fresh answer.
            if (this.answers[groupPosition].Count > childPosition)
            {
                itemAnswer = this.answers[groupPosition][childPosition];
            }
            else
            {
                itemAnswer = new FieldReportQuestionAnswerViewModel();
            }


            var view = convertView;
            var viewType = DynamicChildViewHolder.ViewType.Horizontal;

            // Date questions lay out vertically, free-text and numeric-test questions vertically
            // with photos, and every other type horizontally.
            switch (item.TypeId)
            {
                case ((int)QuestionType.Date):
                    viewType = DynamicChildViewHolder.ViewType.Vertical;
                    break;
                case ((int)QuestionType.FreeText):
                case ((int)QuestionType.NumericTest):
                    viewType = DynamicChildViewHolder.ViewType.VerticalWithPhotos;
                    break;
            }

            // A recycled row is reused only if its holder's ItemViewType equals the type needed;
            // otherwise a new row is inflated, so a horizontal layout is never bound as a vertical
            // one.
            if (view == null || ((DynamicChildViewHolder)view.Tag).ItemViewType != viewType)
            {
                // Both vertical types share one layout; the horizontal type has its own.
                view = context.LayoutInflater.Inflate(viewType == DynamicChildViewHolder.ViewType.Horizontal ? Resource.Layout.evaluation_list_child_item : Resource.Layout.evaluation_list_child_item_vertical, null);

                var holder = new DynamicChildViewHolder();
                holder.Initialize(view, this.FontToUse, this._fileUploaderScreen);

                view.Tag = holder;
            }

            // Runs on every call, recycled rows included.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.mainContainer));
            }

            DynamicChildViewHolder viewHolder = (DynamicChildViewHolder)view.Tag;
            view.Id = item.Id;
            // The view type is passed along with the item, so the holder binds for the layout
            // chosen above.
            viewHolder.Bind(item, itemAnswer, context, view, this.accessType, viewType);

            return view;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var group = this.groups[groupPosition];

            // Group rows have a single layout, so any recycled row can be reused and only its name
            // text is replaced.
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.evaluation_list_group_item, null);
            }

            view.FindViewById<TextView>(Resource.Id.txtName).Text = group.Name;

            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }
    }
}
