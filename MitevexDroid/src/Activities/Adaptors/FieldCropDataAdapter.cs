/*
 * Lists field report questions in a horizontal form layout, pairing each question with the answer
 * at the same index. Count, row ids and rows come from the questions; when the answers list is
 * shorter, the row is bound to a new empty answer. Binding and the input shown for each question
 * are left to DynamicChildViewHolder, which also receives the access type. IsEnabled is false for
 * every position, so rows cannot be selected as list items.
 */
using System.Collections.Generic;
using Mitevex.Core;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Square.Picasso;
using Mitevex.Droid.Util;
using Android.Text;
using Android.Graphics;
using Mitevex.Core.ViewModel;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Adaptors
{
    // The adapter for a FieldReportAnswers .
    public class FieldCropDataAdapter : BaseAdapter<ISearchable>
    {
        // a place to hold our questions and answers
        public List<FieldReportQuestionViewModel> questions;
        public List<FieldReportQuestionAnswerViewModel> answers;
        public Android.Graphics.Color TextColor;
        // our activity context
        private Activity context;
        private AccessType accessType;
        public string FontToUse = "OpenSans-Regular.ttf";
        public int TextSize = 0;
        private bool isReadOnly;

        public FieldCropDataAdapter(Activity context, List<FieldReportQuestionViewModel> questions, List<FieldReportQuestionAnswerViewModel> answers, AccessType accessType)
        {

            this.context = context;
            this.accessType = accessType;
            this.questions = questions;
            this.answers = answers;
            this.TextSize = 0;

            // Only AccessType.Normal leaves the form editable; every other value makes it
            // read-only.
            if (accessType == AccessType.Normal)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }


        // return the item id
        public override long GetItemId(int position)
        {
            // Ids, rows and Count come from questions; answers are matched to them by position.
            return questions[position].Id;
        }

        /// <summary>
        /// The indexer reads answers, while GetView pairs questions and answers by the same
        /// position.
        /// </summary>
        public override ISearchable this[int position]
        {
            get { return answers[position]; }
        }

        public override bool IsEnabled(int position)
        {
            return false;
        }


        public override int Count
        {
            get { return questions.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // get our item for this position
            var item = questions[position];

            FieldReportQuestionAnswerViewModel answer = null;

            // E.g. with 5 questions and 3 answers, positions 3 and 4 get a fresh answer that is
            // not added to the answers list.
            if (answers.Count > position)
            {
                answer = answers[position];
            }
            else
            {
                answer = new FieldReportQuestionAnswerViewModel();
            }
            // setup our view holder
            DynamicChildViewHolder holder;

            // re-use an existing view, if one is available
            var view = convertView;
            if (view == null)
            {
                // otherwise create a new one
                view = context.LayoutInflater.Inflate(Resource.Layout.FormDynamicChildView, null);
                holder = new DynamicChildViewHolder();
                holder.Initialize(view, FontToUse, null);
                view.Tag = holder;
            }

            // The read-only layout change runs on every call, for new and recycled rows alike.
            if (isReadOnly == true)
            {
                var layout = view.FindViewById<LinearLayout>(Resource.Id.layoutDynChildHoriz);
                ActivityHelper.SetViewForReadOnly(layout);
            }


            // return view
            holder = (DynamicChildViewHolder)view.Tag;
            // The row's Id follows the question's Id, so a recycled row takes the Id of its new
            // question.
            view.Id = item.Id;
            // The holder receives the row view and access type along with the question and answer,
            // and is told to use the horizontal arrangement.
            holder.Bind(item, answer, context, view, accessType, DynamicChildViewHolder.ViewType.Horizontal);
            return view;
        }
    }
}
