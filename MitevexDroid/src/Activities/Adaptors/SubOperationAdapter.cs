/*
 * Feeds an Android expandable list in which each group is an operation and its children are that
 * operation's sub-operations, taken from two parallel lists indexed by group position. Every group
 * and child row is inflated afresh and given a new holder that finds its widgets, sets the font
 * and hooks its own click handlers. A holder raises add, edit and check requests by invoking
 * delegates it copied from the adapter's public event fields when the row was built, so callers
 * must assign those fields before rows are drawn. The adapter only reads the lists and never
 * changes them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Java.Lang;

namespace Mitevex.Droid.Activities.Adaptors
{
	internal class SubOperationAdapter : BaseExpandableListAdapter
	{
		/// <summary>
		/// Index i must describe the same operation as SubOperations[i], because the group count
		/// comes from SubOperations while group views and group ids read this list.
		/// </summary>
		public List<OperationTypeViewModel> Operations;
		public List<List<SubOperationTypeViewModel>> SubOperations;
		private string FontToUse = "OpenSans-Regular.ttf";

		private readonly Activity context;

		/// <summary>
		/// Each group holder copies this delegate when its row is built, so a handler assigned or
		/// added here later does not reach rows that already exist.
		/// </summary>
		public EventHandler<(int cfOperationTypeId, int groupPosition, string subOperationName)> SubOperationAdded;
		public EventHandler<(int subOperationId, int groupPosition, string subOperationName)> SubOperationEdited;
		public EventHandler<int> SubOperationChecked;

		public override int GroupCount => SubOperations.Count;

		/// <summary>
		/// Stable ids rely on the operation and sub-operation ID values being unique within their
		/// level.
		/// </summary>
		public override bool HasStableIds => true;

		public SubOperationAdapter(List<OperationTypeViewModel> operations, List<List<SubOperationTypeViewModel>> subOperations, Activity context)
		{
			Operations = operations;
			SubOperations = subOperations;
			this.context = context;
		}

		/// <summary>
		/// Returns no object; rows are built straight from the lists by position.
		/// </summary>
		public override Java.Lang.Object GetGroup(int groupPosition)
		{
			return null;
		}

		public override long GetGroupId(int groupPosition)
		{
			return Operations[groupPosition].ID;
		}

		public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
		{
			var operation = Operations[groupPosition];
			// convertView is ignored, so every call inflates a new row with a new holder and fresh
			// handlers.
			var view = context.LayoutInflater.Inflate(Resource.Layout.SubOperationGroupItem, null);
			var holder = new SubOperationGroupViewHolder();
			holder.Initialize(context, view, operation.DisplayName, operation.ID, groupPosition, FontToUse);
			holder.SubOperationAdded += SubOperationAdded;
			view.Tag = holder;

			holder = (SubOperationGroupViewHolder)view.Tag;
			holder.Bind(operation.DisplayName);

			return view;
		}

		public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
		{
			return null;
		}

		public override long GetChildId(int groupPosition, int childPosition)
		{
			return SubOperations[groupPosition][childPosition].ID;
		}

		public override int GetChildrenCount(int groupPosition)
		{
			return SubOperations[groupPosition].Count;
		}

		public override bool IsChildSelectable(int groupPosition, int childPosition)
		{
			return true;
		}

		public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
		{
			var operation = SubOperations[groupPosition][childPosition];
			var view = context.LayoutInflater.Inflate(Resource.Layout.SubOperationChildItem, null);
			var holder = new SubOperationChildViewHolder();
			// The edit modal title uses the group's Name, while the group header shows
			// DisplayName.
			holder.Initialize(context, view, FontToUse, Operations[groupPosition].Name, groupPosition, operation.ID);
			view.Tag = holder;
			// The row's view id becomes the sub-operation ID.
			view.Id = operation.ID;

			holder = (SubOperationChildViewHolder)view.Tag;
			holder.Bind(operation.Name);
			// These copy the adapter's current delegates, just as the group view does.
			holder.SubOperationEdited += SubOperationEdited;
			holder.SubOperationChecked += SubOperationChecked;

			return view;
		}

		private class SubOperationGroupViewHolder : Java.Lang.Object
		{
			public EventHandler<(int cfOperationTypeId, int groupPosition, string subOperationName)> SubOperationAdded;

			Activity context;

			TextView etTitle;

			ImageView ivAddSubOperation;

			string operationName;

			int cfOperationTypeId;

			int groupPosition;

			public void Initialize(Activity context, View view, string operationName, int cfOperationTypeId, int groupPosition, string fontToUse)
			{
				// The theme picks the color resource, and that id and its resolved color also tint
				// the add icon drawn from a font symbol.
				var colorId = ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme) ? Resource.Color.sub_operation_group_text_color : Resource.Color.tertiary_color_text;
				var color = new Color(AndroidX.Core.Content.ContextCompat.GetColor(context, colorId));
				this.context = context;
				this.operationName = operationName;
				this.cfOperationTypeId = cfOperationTypeId;
				this.groupPosition = groupPosition;

				etTitle = view.FindViewById<TextView>(Resource.Id.tvGroupTitle);
				etTitle.SetFont(fontToUse);

				ivAddSubOperation = view.FindViewById<ImageView>(Resource.Id.ivAddSubOperation);
				ivAddSubOperation.Click += OnAddSubOperationClicked;

				ivAddSubOperation.SetImageDrawable(BitmapUtils.GetActionBarImage(context, ((char)Braverix.CoreUi.TabsFontIconSymbols.Add).ToString(), colorId, null, color, 125));
			}

			void OnAddSubOperationClicked(object sender, EventArgs e)
			{
				// Opens a text entry modal titled with the operation name and an empty starting
				// value; the entered text comes back through OnSubOperationAdded.
				ActivityHelper.SpawnTextEntryModal(context, OnSubOperationAdded, string.Format(context.GetString(Resource.String.add_sub_operation_label), operationName), "", AccessType.EndUser, 0);
			}

			public void Bind(string title)
			{
				etTitle.Text = title;
			}

			void OnSubOperationAdded(string newSubOperationName)
			{
				// Sender is null; listeners get the operation type id, group position and new
				// name.
				SubOperationAdded?.Invoke(null, (cfOperationTypeId, groupPosition, newSubOperationName));
			}
		}

		private class SubOperationChildViewHolder : Java.Lang.Object
		{
			public EventHandler<(int subOperationId, int groupPosition, string subOperationName)> SubOperationEdited;
			public EventHandler<int> SubOperationChecked;

			Activity context;
			TextView txtSubOperationLabel;

			CheckBox cbOption;
			int groupPosition;
			int subOperationId;
			string operationName;

			public void Initialize(Activity context, View view, string fontToUse, string operationName, int groupPosition, int subOperationId)
			{
				this.context = context;
				this.operationName = operationName;
				this.groupPosition = groupPosition;
				this.subOperationId = subOperationId;

				txtSubOperationLabel = view.FindViewById<TextView>(Resource.Id.txtSubOperationLabel);
				txtSubOperationLabel.SetFont(fontToUse);

				cbOption = view.FindViewById<CheckBox>(Resource.Id.cbOption);
				// The checkbox is hidden, although Bind still hooks its CheckedChange.
				cbOption.Visibility = ViewStates.Gone;
			}

			public void Bind(string subOperationName)
			{
				txtSubOperationLabel.Text = subOperationName;
				// Each row gets a new holder and Bind runs once on it, so the long-press handler
				// is attached only once per row.
				txtSubOperationLabel.LongClick += OnEditSubOperationClicked;

				cbOption.CheckedChange += OnSubOperationChecked;

			}

			void OnEditSubOperationClicked(object sender, EventArgs e)
			{
				// Prefills the modal with the label's current text.
				ActivityHelper.SpawnTextEntryModal(context, OnSubOperationEdited, "Edit " + operationName, txtSubOperationLabel.Text, AccessType.EndUser, 0);
			}

			void OnSubOperationEdited(string newSubOperationName)
			{
				SubOperationEdited?.Invoke(null, (subOperationId, groupPosition, newSubOperationName));
			}

			void OnSubOperationChecked(object sender, CompoundButton.CheckedChangeEventArgs e)
			{
				// Unlike add and edit, the sender passed on is the checkbox.
				SubOperationChecked?.Invoke(sender, subOperationId);
			}
		}
	}
}
