/*
 * Lists notifications, one row per item in the array, each with a title, the creation date and the
 * app icon. Rows are recycled through a ViewHolder kept in the view's Tag, which binds the item on
 * every GetView call. An unread notification's title is shown in bold, and a read one in normal
 * weight.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class NotificationsListAdaptor : BaseAdapter<NotificationViewModel>
    {
		public NotificationViewModel[] items;
		Activity context;
		public string FontToUse = "OpenSans-Regular.ttf";
		public Android.Content.Res.Resources resources;

		public NotificationsListAdaptor(Activity context, NotificationViewModel[] items, Android.Content.Res.Resources resources) : base()
		{
			this.context = context;
			this.items = items;
			this.resources = resources;

		}

		public override long GetItemId(int position)
		{
			// Ids are list positions, not notification ids, so they shift whenever the array's
			// order or contents change.
			return position;
		}

		public override NotificationViewModel this[int position]
		{
			get { return items[position]; }
		}

		public override bool AreAllItemsEnabled()
		{
			return true;
		}

		public override bool IsEnabled(int position)
		{
			return true;
		}

		public override int Count
		{
			get { return items.Length; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			NotificationViewModel item = items[position];
			ViewHolder holder;
			View view = convertView;

			// A holder is created and stored in Tag only for a freshly inflated view; recycled
			// views reuse theirs.
			if (view == null)
			{
				view = context.LayoutInflater.Inflate(Resource.Layout.NotificationListLayout, null);
				holder = new ViewHolder();
				holder.Initialize(view);
				view.Tag = holder;
			}

			holder = (ViewHolder)view.Tag;
			holder.Bind(item.CreatedUtc, item.Title, item.WasRead, context);

			return view;
		}

		private class ViewHolder : Java.Lang.Object
		{
			ImageView ivAppLogo;
			TextView txtMessageHeading;
			TextView txtDate;
			Activity context;

			public void Initialize(View view)
			{
				ivAppLogo = view.FindViewById<ImageView>(Resource.Id.ivAppLogo);
				txtMessageHeading = view.FindViewById<TextView>(Resource.Id.txtMessageHeading);
				txtDate = view.FindViewById<TextView>(Resource.Id.txtDate);
			}

			public void Bind(DateTime createdDate,string notificationTitle, bool wasRead, Activity context)
			{
				this.context = context;

				txtMessageHeading.Text = notificationTitle;
				// Converts the creation time to device local time and prints only the date. On a
				// device at UTC+2, a notification created at 23:30 UTC shows the next day's date.
				txtDate.Text = createdDate.ToLocalTime().ToString("yyyy-MM-dd");

				// Both branches set the style explicitly because a recycled row may still carry
				// bold from an unread item.
				if (!wasRead)
				{
					ActivityHelper.SetTypeFace(txtMessageHeading, null, Android.Graphics.TypefaceStyle.Bold);
				}
				else
				{
					ActivityHelper.SetTypeFace(txtMessageHeading, null, Android.Graphics.TypefaceStyle.Normal);
				}

				// The icon drawable is fetched again on every bind.
				ivAppLogo.SetImageDrawable(AndroidX.Core.Content.ContextCompat.GetDrawable(context, Resource.Mipmap.MitevexNotificationIcon));

			}


		}


	}


}
