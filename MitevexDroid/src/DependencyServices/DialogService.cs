/*
 * Shows Android alert dialogs, toasts and a reused progress dialog on the current activity,
 * running the UI work directly on the main thread or posting it there otherwise. ShowAsync returns
 * a task that completes with true for the positive button, false for the negative button or when
 * no activity exists, and null when the dialog is backed out or cancelled. The pending task is
 * held in one shared field, so each new ShowAsync call replaces the one the key and cancel
 * listeners complete. The progress dialog and its activity are kept in fields so showing and
 * hiding act on the same instance.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Droid;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Application = Android.App.Application;
using Color = Android.Graphics.Color;
using TextAlignment = Android.Views.TextAlignment;

namespace Mitevex.Droid.DependencyServices {
    class DialogService : Java.Lang.Object, IDialogService, IDialogInterfaceOnKeyListener, IDialogInterfaceOnCancelListener
    {
        ProgressDialog pdLoading;
        Activity pdLoadingActivity;

        /// <summary>
        /// Task source of the most recent ShowAsync call; OnKey and OnCancel complete whichever one
        /// is current when they fire.
        /// </summary>
        TaskCompletionSource<bool?> _tcs;

        public Task<bool?> ShowAsync(DialogViewModel settings)
        {
            _tcs = new TaskCompletionSource<bool?>();

            var activity = MyApplication.GetCurrentActivty;

            // With no activity there is nowhere to show the dialog, so the task completes at once
            // with false instead of never finishing.
            if (activity == null)
            {
                if (_tcs.Task.IsCompleted == false)
                {
                    _tcs.SetResult(false);
                }
                return _tcs.Task;
            }

            activity.RunOnUiThread(() =>
            {
                var builder = new AlertDialog.Builder(activity);

                ConfigDialogBuilder(builder, settings);
                // The negative button is added only when a cancel label is given; otherwise only
                // OK, Back or cancelling can finish the task.
                if (string.IsNullOrWhiteSpace(settings.CancelButton) == false)
                {
                    builder.SetNegativeButton(settings.CancelButton.ToUpper(), (s, a) =>
                    {
                        // SetResult throws on an already completed task, so the check keeps a
                        // second answer from raising.
                        if (_tcs.Task.IsCompleted == false)
                        {
                            _tcs.SetResult(false);
                        }
                    });
                }

                builder.SetPositiveButton(settings.OkButton.ToUpper(), (s, a) =>
                {
                    if (_tcs.Task.IsCompleted == false)
                    {
                        _tcs.SetResult(true);
                    }
                });

                builder.SetCancelable(true);

                var dialog = builder.Show(); ;
                ActivityHelper.SetFont(dialog);

                dialog.SetCanceledOnTouchOutside(true);
                // Registering this object as cancel and key listener routes outside touches and
                // the Back key to OnCancel and OnKey, which complete the task with null.
                dialog.SetOnCancelListener(this);
                dialog.SetOnKeyListener(this);
                dialog.Show();
            });

            return _tcs.Task;
        }

        public bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                // TrySetResult leaves an already answered task unchanged; null means the dialog
                // closed without a button choice.
                _tcs?.TrySetResult(null);
                dialog.Dismiss();
            }
            // Returning true marks every key event as handled, not only Back.
            return true;
        }

        public void OnCancel(IDialogInterface dialog)
        {
            _tcs?.SetResult(null);
        }

        void ConfigDialogBuilder(AlertDialog.Builder builder, DialogViewModel viewModel)
        {
            builder.SetTitle(viewModel.Title);
            if (string.IsNullOrWhiteSpace(viewModel.Message) == false)
            {
                builder.SetMessage(viewModel.Message);
            }
        }

        public void ShowToast(string message, int durationSec = 3)
        {
            var activity = MyApplication.GetCurrentActivty;

            Action showToast = () => Toast.MakeText(activity, message, Android.Widget.ToastLength.Short).Show();

            // Android UI must be touched on the main thread, so the toast runs directly there and
            // is posted with RunOnUiThread from any other thread.
            if (Looper.MyLooper() == Looper.MainLooper)
            {
                showToast();
            }
            else
            {
                activity.RunOnUiThread(() => showToast());
            }
        }

        public void ShowProgressBar(String message, String title)
        {
            var activity = MyApplication.GetCurrentActivty;

            Action showProgressBar = () =>
            {
                // The progress dialog is created once per activity and reused. Later calls only reshow it, so
                // their message and title are not applied.
                if (pdLoading == null || pdLoadingActivity != activity)
                {
                    pdLoading = ProgressDialog.Show(activity, title, message);
                    // Remembering the owning activity makes a call from a different activity
                    // create a new dialog rather than reuse one bound to the old activity.
                    pdLoadingActivity = activity;
                }

                if (pdLoading.IsShowing == false)
                {
                    pdLoading.Show();
                    ActivityHelper.SetFont(pdLoading);
                }
            };

            if (Looper.MyLooper() == Looper.MainLooper)
            {
                showProgressBar();
            }
            else
            {
                activity.RunOnUiThread(() => showProgressBar());
            }
        }

        public void HideProgressProgressBar()
        {
            var ac = MyApplication.GetCurrentActivty;

            Action dismissProgressBar = () =>
            {
                // The null check covers hiding before any progress dialog was ever shown.
                if (pdLoading != null && pdLoading.IsShowing)
                {
                    pdLoading.Dismiss();
                }
            };

            if (Looper.MyLooper() == Looper.MainLooper)
            {
                dismissProgressBar();
            }
            else
            {
                ac.RunOnUiThread(() => dismissProgressBar());
            }
        }

        /// <summary>
        /// Toast durations in seconds, as ShowToast takes them.
        /// </summary>
        public static class ToastLength
        {
            public const int Medium = 3;
        }

    }
}
