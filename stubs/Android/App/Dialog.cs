// Stand-in for Android.App dialogs of Mono.Android (stubs/Android): a shown dialog is recorded for the
// host, which reads its title, message, items or views and presses its buttons or items.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.StandIn;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        readonly Context context;
        Window window;
        bool cancelable = true;
        IDialogInterfaceOnDismissListener dismissListener;
        IDialogInterfaceOnCancelListener cancelListener;
        IDialogInterfaceOnShowListener showListener;
        bool created;

        public Dialog(Context context) { this.context = context; }
        /// <summary>
        /// The theme is ignored in this stub, as in the AlertDialog, picker and progress
        /// constructors below, while Android applies it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }
        protected Dialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : this(context) { this.cancelable = cancelable; this.cancelListener = cancelListener; }
        protected Dialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context => context;
        /// <summary>A dialog's window has a title view (android:id/title) above its content, as the platform's dialog theme gives it, until the dialog asks for no title.</summary>
        public Window Window { get { if (window == null) { window = new Window(context); window.SetTitle(TitleText); } return window; } }
        public bool IsShowing { get; private set; }
        public string TitleText { get; protected set; }
        public Activity OwnerActivity { get; set; }
        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;
        public event EventHandler<DialogKeyEventArgs> KeyPress;
        /// <summary>The view tree the dialog shows (null while it has none).</summary>
        public virtual View ContentRoot => Window.Content.ChildCount > 0 ? Window.DecorView : null;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }
        public virtual void OnBackPressed() { if (cancelable) Cancel(); }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) => false;

        public virtual void Show()
        {
            Host.RunOnUi(() =>
            {
                if (!created) { created = true; OnCreate(null); }
                if (IsShowing) return;
                IsShowing = true;
                OnStart();
                Host.DialogShown(this);
                showListener?.OnShow(this);
                ShowEvent?.Invoke(this, EventArgs.Empty);
            });
        }
        public virtual void Dismiss()
        {
            Host.RunOnUi(() =>
            {
                if (!IsShowing) return;
                IsShowing = false;
                Host.DialogGone(this);
                OnStop();
                dismissListener?.OnDismiss(this);
                DismissEvent?.Invoke(this, EventArgs.Empty);
            });
        }
        public virtual void Cancel()
        {
            Host.RunOnUi(() =>
            {
                cancelListener?.OnCancel(this);
                CancelEvent?.Invoke(this, EventArgs.Empty);
                Dismiss();
            });
        }
        public void Hide() { Host.RunOnUi(() => { IsShowing = false; Host.DialogGone(this); }); }
        public void Create() { if (!created) { created = true; OnCreate(null); } }

        public virtual void SetContentView(int layoutResID) { Window.Content.RemoveAllViews(); LayoutInflater.From(context).Inflate(layoutResID, Window.Content, true); }
        public virtual void SetContentView(View view) { Window.SetContentView(view); }
        public virtual void SetContentView(View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; Window.SetContentView(view); }
        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public View CurrentFocus => Window.CurrentFocus;
        public virtual void SetTitle(int titleId) { TitleText = ResourceTable.GetString(titleId); }
        public virtual void SetTitle(Java.Lang.ICharSequence title) { TitleText = title?.ToString(); }
        public void SetTitle(string title) { TitleText = title; }
        public void SetCancelable(bool flag) { cancelable = flag; }
        /// <summary>
        /// Ignored in this stub, while Android cancels the dialog on a touch outside its window.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetOnDismissListener(IDialogInterfaceOnDismissListener l) { dismissListener = l; }
        public void SetOnCancelListener(IDialogInterfaceOnCancelListener l) { cancelListener = l; }
        public void SetOnShowListener(IDialogInterfaceOnShowListener l) { showListener = l; }
        /// <summary>
        /// The listener is dropped in this stub, so it never sees key events as it would in
        /// Android.
        /// </summary>
        public void SetOnKeyListener(IDialogInterfaceOnKeyListener l) { }
        public bool RequestWindowFeature(int featureId) => Window.RequestFeature((WindowFeatures)featureId);
        public bool RequestWindowFeature(WindowFeatures f) => Window.RequestFeature(f);
        public LayoutInflater LayoutInflater => LayoutInflater.From(context);

        /// <summary>The host presses a button (positive, negative, neutral).</summary>
        public virtual void Press(DialogButtonType which) { }
        /// <summary>The host picks item N of the dialog's list.</summary>
        public virtual void PressItem(int which)
        {
            var list = ContentRoot?.Descendants().OfType<AdapterView>().FirstOrDefault(v => v.IsShown);
            list?.PerformItemClick(which);
        }
        /// <summary>What the host shows of the dialog: title, message, buttons, items.</summary>
        public virtual string Describe() => TitleText;
    }

    public class AlertDialog : Dialog
    {
        internal string message;
        internal readonly Dictionary<DialogButtonType, (string text, EventHandler<DialogClickEventArgs> handler)> buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();
        internal string[] items;
        internal bool[] checkedItems;
        internal int checkedItem = -1;
        internal EventHandler<DialogClickEventArgs> itemHandler;
        internal EventHandler<DialogMultiChoiceClickEventArgs> multiHandler;
        internal IListAdapter adapter;
        internal View customView;
        internal LinearLayout root;
        readonly Dictionary<DialogButtonType, Button> buttonViews = new Dictionary<DialogButtonType, Button>();

        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context) { }
        protected AlertDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void SetMessage(string m) { message = m; if (messageView != null) messageView.Text = m; }
        public void SetMessage(Java.Lang.ICharSequence m) => SetMessage(m?.ToString());
        public void SetView(View v) { customView = v; }
        /// <summary>
        /// Both SetIcon overloads, and those of the Builder, do nothing in this stub, while Android
        /// shows the icon beside the title.
        /// </summary>
        public void SetIcon(int resId) { }
        public void SetIcon(Drawable d) { }
        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => SetButton((DialogButtonType)whichButton, text, handler);
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Positive, text, handler);
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Negative, text, handler);
        public void SetButton3(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Neutral, text, handler);
        public void SetButton(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler) { buttons[which] = (text, handler); }
        public void SetButton(int whichButton, Java.Lang.ICharSequence text, IDialogInterfaceOnClickListener l) => SetButton((DialogButtonType)whichButton, text?.ToString(), l == null ? null : (EventHandler<DialogClickEventArgs>)((s, e) => l.OnClick((IDialogInterface)s, e.Which)));
        public Button GetButton(int whichButton) => GetButton((DialogButtonType)whichButton);
        public Button GetButton(DialogButtonType which)
        {
            // Gives null for a button that was never set, and a view even before the dialog is
            // created. Android instead gives null for every button until creation, and afterwards
            // a hidden button view for one never set.
            if (!buttons.ContainsKey(which)) return null;
            if (!buttonViews.TryGetValue(which, out var b))
            {
                b = new Button(Context) { Id = which == DialogButtonType.Positive ? Android.Resource.Id.Button1 : which == DialogButtonType.Negative ? Android.Resource.Id.Button2 : Android.Resource.Id.Button3, Text = buttons[which].text };
                buttonViews[which] = b;
            }
            return b;
        }
        public ListView ListView { get; private set; }
        TextView messageView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The alert shows its title in its own layout, so its window has no title view (as the platform's alert asks for none).
            Window.RequestFeature(WindowFeatures.NoTitle);
            root = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            // The title view carries android:id/title here, while Android's alert layout gives its
            // title its own internal id.
            if (TitleText != null) root.AddView(new TextView(Context) { Id = Android.Resource.Id.Title, Text = TitleText });
            if (message != null) root.AddView(messageView = new TextView(Context) { Id = Android.Resource.Id.Message, Text = message });
            if (items != null || adapter != null)
            {
                ListView = new ListView(Context);
                ListView.Adapter = adapter ?? new ArrayAdapter<string>(Context, checkedItems != null ? Android.Resource.Layout.SimpleListItemMultipleChoice : Android.Resource.Layout.SimpleListItem1, items);
                if (checkedItems != null) { ListView.ChoiceMode = ChoiceMode.Multiple; for (int i = 0; i < checkedItems.Length; i++) ListView.SetItemChecked(i, checkedItems[i]); }
                else if (checkedItem >= 0) { ListView.ChoiceMode = ChoiceMode.Single; ListView.SetItemChecked(checkedItem, true); }
                ListView.ItemClick += (s, e) => PressItem(e.Position);
                root.AddView(ListView);
            }
            if (customView != null)
            {
                (customView.Parent as ViewGroup)?.RemoveView(customView);
                root.AddView(customView);
            }
            foreach (var which in new[] { DialogButtonType.Negative, DialogButtonType.Neutral, DialogButtonType.Positive })
            {
                var b = GetButton(which);
                if (b == null) continue;
                var w = which;
                b.Click += (s, e) => Press(w);
                root.AddView(b);
            }
            base.SetContentView(root);
        }

        public override View ContentRoot => root ?? base.ContentRoot;

        public override void Press(DialogButtonType which)
        {
            if (!buttons.TryGetValue(which, out var b)) return;
            b.handler?.Invoke(this, new DialogClickEventArgs((int)which));
            Dismiss();
        }

        public override void PressItem(int which)
        {
            if (checkedItems != null && which < checkedItems.Length)
            {
                checkedItems[which] = !checkedItems[which];
                ListView?.SetItemChecked(which, checkedItems[which]);
                multiHandler?.Invoke(this, new DialogMultiChoiceClickEventArgs(which, checkedItems[which]));
                return;
            }
            if (checkedItem >= 0 || (items == null && adapter == null)) { checkedItem = which; itemHandler?.Invoke(this, new DialogClickEventArgs(which)); return; }
            itemHandler?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public override string Describe()
        {
            var parts = new List<string>();
            if (TitleText != null) parts.Add("title: " + TitleText);
            if (message != null) parts.Add("message: " + message);
            if (items != null) parts.Add("items: " + string.Join(" | ", items.Select((s, i) => i + "=" + s + (checkedItems != null && checkedItems[i] || checkedItem == i ? " [x]" : ""))));
            foreach (var b in buttons) parts.Add(b.Key.ToString().ToLowerInvariant() + ": " + b.Value.text);
            return string.Join("; ", parts);
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly AlertDialog dialog;
            IDialogInterfaceOnDismissListener dismissListener;
            IDialogInterfaceOnCancelListener cancelListener;
            bool cancelable = true;
            public Builder(Context context) { this.context = context; dialog = new AlertDialog(context); }
            public Builder(Context context, int themeResId) : this(context) { }
            public Context Context => context;
            public Builder SetTitle(string title) { dialog.TitleText = title; return this; }
            public Builder SetTitle(int titleId) { dialog.TitleText = ResourceTable.GetString(titleId); return this; }
            public Builder SetTitle(Java.Lang.ICharSequence title) { dialog.TitleText = title?.ToString(); return this; }
            /// <summary>
            /// The custom title view is dropped in this stub, while Android shows it in place of
            /// the title.
            /// </summary>
            public Builder SetCustomTitle(View v) { return this; }
            public Builder SetMessage(string m) { dialog.message = m; return this; }
            public Builder SetMessage(int id) { dialog.message = ResourceTable.GetString(id); return this; }
            public Builder SetMessage(Java.Lang.ICharSequence m) { dialog.message = m?.ToString(); return this; }
            public Builder SetIcon(int id) { return this; }
            public Builder SetIcon(Drawable d) { return this; }
            public Builder SetView(View v) { dialog.customView = v; return this; }
            public Builder SetView(int layoutResId) { dialog.customView = LayoutInflater.From(context).Inflate(layoutResId, null); return this; }
            public Builder SetCancelable(bool c) { cancelable = c; return this; }
            Builder Button(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> h) { dialog.buttons[which] = (text, h); return this; }
            static EventHandler<DialogClickEventArgs> Wrap(IDialogInterfaceOnClickListener l) => l == null ? null : (s, e) => l.OnClick((IDialogInterface)s, e.Which);
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> h) => Button(DialogButtonType.Positive, text, h);
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> h) => Button(DialogButtonType.Positive, ResourceTable.GetString(textId), h);
            public Builder SetPositiveButton(int textId, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Positive, ResourceTable.GetString(textId), Wrap(l));
            public Builder SetPositiveButton(Java.Lang.ICharSequence text, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Positive, text?.ToString(), Wrap(l));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> h) => Button(DialogButtonType.Negative, text, h);
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> h) => Button(DialogButtonType.Negative, ResourceTable.GetString(textId), h);
            public Builder SetNegativeButton(int textId, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Negative, ResourceTable.GetString(textId), Wrap(l));
            public Builder SetNegativeButton(Java.Lang.ICharSequence text, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Negative, text?.ToString(), Wrap(l));
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> h) => Button(DialogButtonType.Neutral, text, h);
            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> h) => Button(DialogButtonType.Neutral, ResourceTable.GetString(textId), h);
            public Builder SetNeutralButton(int textId, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Neutral, ResourceTable.GetString(textId), Wrap(l));
            public Builder SetNeutralButton(Java.Lang.ICharSequence text, IDialogInterfaceOnClickListener l) => Button(DialogButtonType.Neutral, text?.ToString(), Wrap(l));
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> h) { dialog.items = items; dialog.itemHandler = h; return this; }
            public Builder SetItems(int itemsId, EventHandler<DialogClickEventArgs> h) => SetItems(ResourceTable.GetArray(itemsId).ToArray(), h);
            public Builder SetItems(Java.Lang.ICharSequence[] items, IDialogInterfaceOnClickListener l) => SetItems(items.Select(i => i.ToString()).ToArray(), Wrap(l));
            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> h) { dialog.items = items; dialog.checkedItem = checkedItem < 0 ? int.MaxValue : checkedItem; dialog.itemHandler = h; return this; }
            public Builder SetSingleChoiceItems(int itemsId, int checkedItem, EventHandler<DialogClickEventArgs> h) => SetSingleChoiceItems(ResourceTable.GetArray(itemsId).ToArray(), checkedItem, h);
            public Builder SetSingleChoiceItems(IListAdapter adapter, int checkedItem, EventHandler<DialogClickEventArgs> h) { dialog.adapter = adapter; dialog.checkedItem = checkedItem < 0 ? int.MaxValue : checkedItem; dialog.itemHandler = h; return this; }
            public Builder SetMultiChoiceItems(string[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> h) { dialog.items = items; dialog.checkedItems = checkedItems ?? new bool[items.Length]; dialog.multiHandler = h; return this; }
            public Builder SetMultiChoiceItems(int itemsId, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> h) => SetMultiChoiceItems(ResourceTable.GetArray(itemsId).ToArray(), checkedItems, h);
            public Builder SetAdapter(IListAdapter adapter, EventHandler<DialogClickEventArgs> h) { dialog.adapter = adapter; dialog.itemHandler = h; return this; }
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener l) { dismissListener = l; return this; }
            public Builder SetOnCancelListener(IDialogInterfaceOnCancelListener l) { cancelListener = l; return this; }
            /// <summary>
            /// The key listener is dropped, as in the dialog's own SetOnKeyListener, while Android
            /// passes key events to it.
            /// </summary>
            public Builder SetOnKeyListener(IDialogInterfaceOnKeyListener l) { return this; }
            public Builder SetInverseBackgroundForced(bool b) { return this; }
            /// <summary>
            /// Every Builder call changes the one AlertDialog made in its constructor. So Create
            /// and Show return the same instance each time, and later builder calls change a dialog
            /// already shown. Android's create makes a new dialog on each call.
            /// </summary>
            public AlertDialog Create()
            {
                dialog.SetCancelable(cancelable);
                if (dismissListener != null) dialog.SetOnDismissListener(dismissListener);
                if (cancelListener != null) dialog.SetOnCancelListener(cancelListener);
                return dialog;
            }
            public AlertDialog Show() { var d = Create(); d.Show(); return d; }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public const int StyleSpinner = 0;
        public const int StyleHorizontal = 1;
        public ProgressDialog(Context context) : base(context) { }
        public ProgressDialog(Context context, int theme) : base(context) { }
        public int Max { get; set; } = 100;
        /// <summary>
        /// Progress is not clamped to 0..Max and drives no progress bar, and the style and drawable
        /// setters below do nothing. Android's dialog shows a bar that keeps the value in range.
        /// </summary>
        public int Progress { get; set; }
        public bool Indeterminate { get; set; }
        public void SetProgressStyle(ProgressDialogStyle style) { }
        public void SetProgressStyle(int style) { }
        public void IncrementProgressBy(int diff) { Progress += diff; }
        public void SetProgressNumberFormat(string format) { }
        public void SetProgressDrawable(Drawable d) { }
        public void SetIndeterminateDrawable(Drawable d) { }
        public static ProgressDialog Show(Context context, string title, string message) => Show(context, title, message, false, false);
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate) => Show(context, title, message, indeterminate, false);
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
        {
            var d = new ProgressDialog(context) { Indeterminate = indeterminate };
            d.SetTitle(title);
            d.SetMessage(message);
            d.SetCancelable(cancelable);
            d.Show();
            return d;
        }
        public override string Describe() => base.Describe() + " (progress " + Progress + "/" + Max + ")";
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> callback;
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            callback = callBack;
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            customView = DatePicker;
            // Button texts are fixed English strings in this stub, while Android takes them from
            // its localized resources.
            buttons[DialogButtonType.Positive] = ("OK", (s, e) => callback?.Invoke(this, new DateSetEventArgs(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth)));
            // A null handler makes the negative button only dismiss, so no cancel listener runs,
            // while Android's date and time picker dialogs cancel on that button.
            buttons[DialogButtonType.Negative] = ("Cancel", null);
        }
        public DatePickerDialog(Context context, int theme, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : this(context, callBack, year, monthOfYear, dayOfMonth) { }
        public DatePickerDialog(Context context, int theme, IOnDateSetListener listener, int year, int month, int dayOfMonth) : this(context, listener, year, month, dayOfMonth) { }
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth)
            : this(context, (s, e) => listener?.OnDateSet(e.View, e.Year, e.MonthOfYear, e.DayOfMonth), year, month, dayOfMonth) { }
        public DatePicker DatePicker { get; }
        public void UpdateDate(int year, int monthOfYear, int dayOfMonth) => DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
        public void UpdateDate(DateTime date) => DatePicker.UpdateDate(date.Year, date.Month - 1, date.Day);
        public override string Describe() => base.Describe() + " date: " + DatePicker.DateTime.ToString("yyyy-MM-dd");

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DatePicker view, int year, int monthOfYear, int dayOfMonth) { View = view; Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
            public DatePicker View { get; }
            public int Year { get; }
            public int MonthOfYear { get; }
            public int Month => MonthOfYear;
            public int DayOfMonth { get; }
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
        public interface IOnDateSetListener : Android.Runtime.IJavaObject { void OnDateSet(DatePicker view, int year, int month, int dayOfMonth); }
    }

    public class TimePickerDialog : AlertDialog
    {
        readonly EventHandler<TimeSetEventArgs> callback;
        /// <summary>
        /// is24HourView is ignored in this stub, while Android uses it to choose the clock format.
        /// </summary>
        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            callback = callBack;
            TimePicker = new TimePicker(context) { Hour = hourOfDay, Minute = minute };
            customView = TimePicker;
            buttons[DialogButtonType.Positive] = ("OK", (s, e) => OnClick(this, e.Which));
            buttons[DialogButtonType.Negative] = ("Cancel", null);
        }
        public void OnClick(IDialogInterface dialog, int which) { if (which == (int)DialogButtonType.Positive) callback?.Invoke(this, new TimeSetEventArgs(TimePicker, TimePicker.Hour, TimePicker.Minute)); }
        public TimePickerDialog(Context context, int theme, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : this(context, callBack, hourOfDay, minute, is24HourView) { }
        public TimePickerDialog(Context context, int theme, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : this(context, listener, hourOfDay, minute, is24HourView) { }
        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView)
            : this(context, (s, e) => listener?.OnTimeSet(e.View, e.HourOfDay, e.Minute), hourOfDay, minute, is24HourView) { }
        public TimePicker TimePicker { get; }
        public void UpdateTime(int hourOfDay, int minute) { TimePicker.Hour = hourOfDay; TimePicker.Minute = minute; }
        public override string Describe() => base.Describe() + " time: " + TimePicker.Hour.ToString("00") + ":" + TimePicker.Minute.ToString("00");

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(TimePicker view, int hourOfDay, int minute) { View = view; HourOfDay = hourOfDay; Minute = minute; }
            public TimeSetEventArgs(int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }
            public TimePicker View { get; }
            public int HourOfDay { get; }
            public int Minute { get; }
        }
        public interface IOnTimeSetListener : Android.Runtime.IJavaObject { void OnTimeSet(TimePicker view, int hourOfDay, int minute); }
    }
}
