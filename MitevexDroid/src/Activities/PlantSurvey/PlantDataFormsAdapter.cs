/*
 * Shows each collection form as one list row made of a checkbox and one centred text cell per
 * displayed question, with each cell's width set by that question's weight. GetView inflates a row
 * only when no recycled view is passed in. It then builds a ViewHolder, creating the cells from
 * the displayed questions of the item being shown at that moment, and stores the holder in the
 * view's Tag. Every call then binds the current item into the holder. Bind writes each displayed
 * answer into the cell at the same index. Checkbox changes set the bound item's Selected flag and
 * then run the callback given to the constructor, so the owning screen can react.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using GeoAPI.Geometries;
using Java.Lang;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    internal class PlantDataFormsAdapter : BaseAdapter<CollectionFormViewModel>
    {
        /// <summary>
        /// Holds a row's checkbox, its generated cells and the item last bound to it, so the
        /// checkbox handler can find that item through the view's Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            LinearLayout llRoot;
            /// <summary>
            /// Kept in the order the cells were added to llRoot; Bind writes to them by a
            /// question's position among the displayed questions.
            /// </summary>
            List<TextView> textViews = new List<TextView>();
            public CheckBox cbSelect;
            public CollectionFormViewModel boundItem;

            /// <summary>
            /// Adds one TextView per weight, each with size 0 and the weight as its layout weight,
            /// so the cells split the free space in proportion. For example, weights 1, 2 and 1
            /// give a quarter, a half and a quarter of it.
            /// </summary>
            public void Initialize(View view, Android.App.Activity context, List<float> weights)
            {
                llRoot = view.FindViewById<LinearLayout>(Resource.Id.llRoot);
                cbSelect = view.FindViewById<CheckBox>(Resource.Id.cbSelect);

                foreach(var weight in weights)
                {
                    var textView = new TextView(context)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, weight),
                    };
                    // Sp units follow the user's font scale, so 14 sp grows with larger system
                    // text.
                    textView.SetTextSize(ComplexUnitType.Sp, 14);
                    textView.Gravity = GravityFlags.Center;
                    textViews.Add(textView);
                    llRoot.AddView(textView);
                }

            }

            /// <summary>
            /// boundItem is set before Checked, because setting Checked can raise CheckedChange,
            /// and that handler reads boundItem to decide whether anything changed.
            /// </summary>
            public void Bind(CollectionFormViewModel viewModel)
            {
                boundItem = viewModel;
                cbSelect.Checked = viewModel.Selected;
                // Uses the same Display filter that GetView uses to build the cell weights, so
                // question i lines up with textViews[i].
                var questionToDisplay = viewModel.QuestionsWithAnswers.Where(x => x.Display).ToList();
                for (var i = 0; i < questionToDisplay.Count; i++)
                {
                    // A question type not handled below leaves its cell's current text as it is.
                    switch (questionToDisplay[i].Type)
                    {
                        case CollectionQuestionTypeEnum.Select:
                            // A select answer with no option id, or an id not in Options, shows
                            // an empty cell.
                            var option = questionToDisplay[i]
                                .Options
                                .Find(x => questionToDisplay[i].Answer.OptionId.HasValue && x.Id ==
                                    questionToDisplay[i].Answer.OptionId.Value);
                            if (option != null)
                            {
                                textViews[i].Text = option.Name;
                            }
                            else
                            {
                                textViews[i].Text = "";
                            }
                            break;
                        case CollectionQuestionTypeEnum.Date:
                            // Shows month, day and four-digit year separated by literal dots.
                            textViews[i].Text = questionToDisplay[i].Answer.AnswerDate.Value.ToString("MM.dd.yyyy");
                            break;
                        case CollectionQuestionTypeEnum.Integer:
                        case CollectionQuestionTypeEnum.Decimal:
                            // Number and unit are joined by a space; for example, 12.5 with unit
                            // "cm" shows "12.5 cm". A null unit adds nothing after the space.
                            textViews[i].Text =
                                $"{questionToDisplay[i].Answer.AnswerNumber} {questionToDisplay[i].Answer.AnswerUnit}";
                            break;
                    }
                }
            }
        }

        readonly Android.App.Activity _context;
        /// <summary>
        /// Run after a checkbox tap changes an item's Selected flag.
        /// </summary>
        readonly System.Action _checkboxSelected;
        /// <summary>
        /// This is the same list object the constructor received, so removing entries here also
        /// removes them from the caller's list; NotifyDataSetChanged must follow.
        /// </summary>
        public List<CollectionFormViewModel> Items { get; private set; }

        public PlantDataFormsAdapter( List<CollectionFormViewModel> items, Android.App.Activity context, System.Action checkboxSelected)
        {
            Items = items;
            _context = context;
            _checkboxSelected = checkboxSelected;
        }

        /// <summary>
        /// Row ids are the form ids.
        /// </summary>
        public override long GetItemId(int position)
        {
            return Items[position].Id;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Items.ElementAt(position);

            var view = convertView;
            ViewHolder holder;

            if (view == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.plant_survey_collection_form, null);
                holder = new ViewHolder();
                // The number of cells is fixed from this item's displayed questions when the row
                // is created; a recycled row keeps that count.
                holder.Initialize(view, _context, item.QuestionsWithAnswers.Where(x => x.Display).Select(x => x.Weight).ToList());
                // This handler is attached only when the view is created and updates the item
                // most recently bound to the row.
                holder.cbSelect.CheckedChange += (sender, args) =>
                {
                    // Reads the checkbox state, so a CheckedChange raised by Bind setting Checked
                    // to the stored value changes nothing.
                    var bound = ((ViewHolder)view.Tag).boundItem;
                    if (bound == null || bound.Selected == args.IsChecked)
                        return;
                    bound.Selected = args.IsChecked;
                    _checkboxSelected();
                };
                // The handler reads Tag only when the event fires, so setting Tag after attaching
                // the handler still works.
                view.Tag = holder;
            }
            holder = (ViewHolder)view.Tag;
            // The form id is cast to int to serve as the view id.
            view.Id = (int)item.Id;
            holder.Bind(item);

            return view;
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        public override CollectionFormViewModel this[int position]
        {
            get { return Items[position]; }
        }
    }
}
