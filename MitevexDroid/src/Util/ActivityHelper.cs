/*
 * Static Android helpers shared by the app's screens. Each screen calls
 * PerformDefaultActivityFunctions first: it applies the theme, inflates the layout, sets fonts and
 * returns the content root. The HookUp, Find and Bind helpers then look up controls under that
 * root and attach click, change, focus and validation handlers. The Bind helpers write values into
 * text boxes, where numbers are formatted and invalid input falls back to zero. Other helpers
 * manage the account and system database files, the saved login records and error logging.
 * PerformDefaultActivityFunctions overwrites the static settings field on every call, so it holds
 * the settings of the screen that was set up last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Reflection;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Validation;
using Mitevex.Droid.Activities.GenericDialogs;

namespace Mitevex.Droid.Util
{
    public static partial class ActivityHelper
    {
        /// <summary>
        /// Holds the session account settings that PerformDefaultActivityFunctions read most
        /// recently; it stays null until the first screen has been set up.
        /// </summary>
        public static AccountSettingsViewModel settings = null;
        public static DialogFragmentGenericTextEntry fieldScoutComments = null;
        public static DialogFragmentGenericTextEntryWithCharactersEntered fieldScoutCropStage = null;
        public static DialogFragmentFarmMap farmMapDialog = null;
        public static NotificationManager notificationManager = null;
        /// <summary>
        /// A named copy of the SDK level 33, kept so that code can compare it with the device's SDK
        /// level.
        /// </summary>
        public const int BuildVersionCodesTiramisu = 33;
        public static Theme GetDefaultTheme()
        {
            return Theme.MitevexTheme;
        }

        /// <summary>
        /// Replaces the system database on every call. The account database is set only while no
        /// instance exists yet, so a later call with another account name keeps the account
        /// database that was opened first. Both paths are built by joining PhoneDatabaseDir
        /// directly to the file name, so that directory value has to end with a separator.
        /// </summary>
        public static void SetDatabaseInstances(string accountName)
        {
            Mitevex.Core.DataModel.Database.SetSystemInstance(new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db"));
            if (Mitevex.Core.DataModel.Database.Instance == null)
            {
                Mitevex.Core.DataModel.Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir + accountName + ".db"));
            }
        }

        /// <summary>
        /// Common setup for a screen. It makes sure the folder structure exists, picks the theme
        /// from the session settings, inflates viewResource, turns on the up arrow, and sets the
        /// default font on the action bar title and on every view under the content root. The theme
        /// has to be set before SetContentView, because Android applies the theme while it inflates
        /// the layout; in the reverse order the views would keep the previous theme.
        /// </summary>
        public static View PerformDefaultActivityFunctions(this Activity activity, int viewResource)
        {
            SetPlatformAndPathDefaults();
            
            if(settings == null) {
               settings = new AccountSettingsViewModel();
            }
            // The session settings replace whatever the field held, including the object created
            // just above.
            settings = ViewModelBag.GetSessionAccountSettings();


            // A theme setting of 0 selects CFTheme. Any other value selects MitevexTheme.
            if (settings.ApplicationTheme == 0)
            {
                CurrentTheme = Theme.CFTheme;
            }
            else
            {
                CurrentTheme = Theme.MitevexTheme;
            }

            activity.SetTheme((int)CurrentTheme);
            activity.SetContentView(viewResource);

        

            activity.ActionBar.SetDisplayHomeAsUpEnabled(true);


            // Looks up the platform's own action bar title by its resource name in the "android"
            // package, so that the title text can take the app font.
            int actionBarId = activity.Resources.GetIdentifier("action_bar_title", "id", "android");
            SetFont(activity.FindViewById<TextView>(actionBarId), "OpenSans-Regular.ttf");

            View actView = activity.FindViewById(Android.Resource.Id.Content);
            SetAllToDefaultFont(actView);
            // The content root is made focusable, also in touch mode, so that the root itself can
            // hold focus and no child has to take it.
            actView.Focusable = true;
            actView.FocusableInTouchMode = true;
            return actView;
        }

        /// <summary>
        /// Signs out the current account without removing its database link. It deletes the login
        /// records for the account access name, then clears the stored access key on the mapping
        /// for this account and organization. The mapping row stays in place.
        /// </summary>
        public static void RemoveLastLogins()
        {
            SysLastLogin.RemoveAllLastLogins(ViewModelBag.AccountAccessName);
            var mapping = SysBrireBexDBMap.GetByAccountIdAndOrgId(ViewModelBag.AccountId, ViewModelBag.OrganizationId);
            if (mapping != null)
            {
                mapping.AccessKey = null;
                mapping.Update();
            }
        }

        /// <summary>
        /// Replaces the farm files of toWorkOrder with copies of those on fromWorkOrder. The target
        /// list is cleared first, and the source list is loaded fresh before the loop. Each copy is
        /// tagged with the target's session ID, numeric ID and field ID. A copy that comes back
        /// null is left out, so the target can end up with fewer files than the source.
        /// </summary>
        public static void CloneFarmFiles(SessionViewModel fromWorkOrder, SessionViewModel toWorkOrder, bool createThread = false)
        {

            toWorkOrder.ClearFarmFiles();
            fromWorkOrder.GetFarmFiles();
            foreach (FarmFile file in fromWorkOrder.FarmFiles)
            {
                var cloneFarmFile = PhotoProcessUtil.CloneFarmFile(file, toWorkOrder.SessionID, (int)toWorkOrder.ID, toWorkOrder.FldId, createThread, null, "SESSION_PHOTO");
                if (cloneFarmFile != null)
                {
                    toWorkOrder.FarmFiles.Add(cloneFarmFile);
                }
            }
        }

        /// <summary>
        /// Unlike RemoveLastLogins, this deletes the whole database mapping for the account access
        /// name as well as its login records.
        /// </summary>
        public static void RemoveMappingAndLastLogins()
        {
            SysBrireBexDBMap.DeleteMapping(ViewModelBag.AccountAccessName);
            SysLastLogin.RemoveAllLastLogins(ViewModelBag.AccountAccessName);
        }

        /// <summary>
        /// Empties both the mapping table and the login table for every account, not just the
        /// current one.
        /// </summary>
        public static void ClearAllLogins()
        {
            Mitevex.Core.DataModel.SysBrireBexDBMap.ClearDB();
            SysLastLogin.ClearDB();
        }

        /// <summary>
        /// Removes the current account's database file and then its data folder from the device.
        /// </summary>
        public static void DeleteCurrentAccount()
        {
            MobileFileManager.DeleteCurrentAccountDatabaseFile();
            MobileFileManager.DeleteCurrentAccountDataDir();
        }

        /// <summary>
        /// Walks the saved logins in the order GetAll returns them and stops at the first one whose
        /// mapped database file exists and is not empty. That login is returned and its mapping is
        /// passed out. A zero-length file is deleted and the search goes on. A login with no
        /// mapping, or whose file does not exist, is skipped. When no login qualifies, including
        /// when the list is null or empty, both the result and dbMap are null.
        /// </summary>
        public static SysLastLogin GetLastLoginAndCleanDBMapOrphans(out SysBrireBexDBMap dbMap)
        {
            var loginRecords = SysLastLogin.GetAll();

            if (loginRecords != null && loginRecords.Count > 0)
            {
                foreach (SysLastLogin login in loginRecords)
                {
                    var map = SysBrireBexDBMap.GetByLogin(login.Login);

                    if (map != null)
                    {
                        var dbFile = new FileInfo(ViewModelBag.PhoneDatabaseDir + map.DBName);
                        if (dbFile.Exists)
                        {
                            if(dbFile.Length > 0)
                            {
                                dbMap = map;
                                return login;
                            }
                            else
                            {
                                dbFile.Delete();
                            }
                        }
                    }
                }
            }

            dbMap = null;
            return null;
        }

        /// <summary>
        /// Walks the view tree depth first and assigns each EditText its own text. The assignment
        /// raises the text-change events, so any validators attached by HookUpEditText run again
        /// and show their errors. A root that is not a ViewGroup is left untouched.
        /// </summary>
        public static void ForceValidationOnAllEditTextFields(View view)
        {
            ViewGroup group = view as ViewGroup;
            if (group != null)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    var subView = group.GetChildAt(i);

                    if (subView is EditText)
                    {
                        EditText editText = (EditText) subView;
                        editText.Text = editText.Text;
                    }
                    else if (subView is ViewGroup)
                    {
                        ForceValidationOnAllEditTextFields(subView);
                    }
                }
            }
        }

        public static void SetPlatformAndPathDefaults()
        {
            MobileFileManager.EnsureFolderStructureExists(ActivityHelper.GetRootDirectory(Application.Context));
        }

        /// <summary>
        /// Writes the message both to the Android debug log and to an ErrorLog row stamped with the
        /// local time, so the message can still be read after the logcat output is gone.
        /// </summary>
        public static void LogError(string error)
        {
            global::Android.Util.Log.Debug("SeldetroMobile", error);
            var e = new ErrorLog() { ErrorTime = DateTime.Now, ErrorMessage = error };
            e.Insert();
        }

        /// <summary>
        /// Saves the text form of ViewModelBag as an ErrorLog row. Nothing is written to logcat.
        /// </summary>
        public static void LogViewModelBag()
        {
            var e = new ErrorLog() { ErrorTime = DateTime.Now, ErrorMessage = ViewModelBag.ToString() };
            e.Insert();
        }

        public static TextView FindTextView(this View v, int resId)
        {
            return v.FindViewById<TextView>(resId);
        }

        /// <summary>
        /// Every call adds another click handler to the view, so calling it twice on the same view
        /// runs textClicked twice per tap. A missing view or a null action adds nothing.
        /// </summary>
        public static TextView FindTextView(this View v, int resId, Action textClicked)
        {
            TextView tv = v.FindViewById<TextView>(resId);

            if(tv != null && textClicked != null){
                tv.Click += (a, b) => { textClicked();  };
            }
            return tv;
        }

        public static void Bind(this TextView tv, object textValue)
        {
            BindTextView(tv, textValue);
        }

        /// <summary>
        /// Null becomes an empty string. Any other value is shown through its ToString.
        /// </summary>
        public static void BindTextView(this TextView tv, object textValue)
        {
            if (textValue != null)
            {
                tv.Text = textValue.ToString();
            }
            else
            {
                tv.Text = string.Empty;
            }
        }

        public static void Bind(this TextView tv, object textValue, bool isCurrency)
        {
            BindTextView(tv, textValue, true);
        }

        /// <summary>
        /// Shows a value using the culture's "n" number format, which uses group separators and two
        /// decimals; in en-US, 1234.5 becomes "1,234.50". Null, any non-numeric type, and a string
        /// that Decimal.TryParse cannot read all show zero. A string that parses, such as "12.5",
        /// is shown in that format as 12.50.
        /// </summary>
        public static void BindTextView(this TextView textView, object property, bool isCurrency)
        {
            Decimal zero = 0.00M;
            if (property == null)
            {
                property = zero;
            }

            if (property is Decimal || property is decimal)
            {
                textView.Text = ((Decimal)property).ToString("n");
            }
            else if (property is Double || property is double)
            {
                textView.Text = ((Double)property).ToString("n");
            }
            else if (property is float)
            {
                textView.Text = ((float)property).ToString("n");
            }
            else if (property is Decimal? || property is decimal?)
            {
                textView.Text = ((Decimal?)property).HasValue ? ((Decimal?)property).Value.ToString("n") : "0.00";
            }
            else if (property is Double? || property is double?)
            {
                textView.Text = ((Double?)property).HasValue ? ((Double?)property).Value.ToString("n") : "0.00";
            }
            else if (property is float?)
            {
                textView.Text = ((float?)property).HasValue ? ((float?)property).Value.ToString("n") : "0.00";
            }
            else if (property is String || property is string)
            {
                Decimal zeroString = 0.00M;

                if (Decimal.TryParse((String)property, out zeroString))
                {
                    textView.Text = zeroString.ToString("n");
                }
                else
                {
                    textView.Text = zero.ToString("n");
                }
            }
            else
            {
                textView.Text = zero.ToString("n");
            }
        }

        /// <summary>
        /// Sets the font on the whole content root before the lookup, but only when fontName is
        /// given. It then forwards to the overload that takes a view, a click action and a value.
        /// </summary>
        public static TextView HookUpTextView(this Activity activity, Action textClicked, int viewId, object textValue = null, string fontName = null)
        {
            var v = activity.FindViewById(Android.Resource.Id.Content);
            if (!String.IsNullOrEmpty(fontName))
            {
                SetFont(v, fontName);
            }

            return ActivityHelper.HookUpTextView(v, textClicked, viewId, textValue);
        }

        /// <summary>
        /// gets text and adds the click
        /// </summary>
        public static TextView HookUpTextView(this View v, Action textClicked, int ViewId, object textValue)
        {
            TextView tv = v.FindViewById<TextView>(ViewId);

            if (tv != null)
            {
                if (textValue != null)
                {
                    tv.Text = textValue.ToString();
                }
                if (textClicked != null)
                {
                    tv.Click += (a, b) => { textClicked(); };
                }
                return tv;
            }
            return null;
        }

        /// <summary>
        /// Forwards to the overload that takes the resource ID before the action. That overload
        /// only adds the click handler and does not change the text.
        /// </summary>
        public static TextView HookUpTextView(Activity activity, Action textClicked, int ResourceId)
        {
            return HookUpTextView(activity.FindViewById(Android.Resource.Id.Content), ResourceId, textClicked);
        }

        public static TextView HookUpTextView(this View v, Action textClicked, int ResourceId)
        {
            return HookUpTextView(v, ResourceId, textClicked);
        }

        /// <summary>
        /// Finds the text view and shows the given text in it.
        /// </summary>
        public static TextView HookUpTextView(this View v, int resId, object nameValue)
        {
            return HookUpTextView(v, null, resId, nameValue);
        }

        public static TextView HookUpTextView(this View v, int ResourceId)
        {
            return HookUpTextView(v, ResourceId, null);
        }

        /// <summary>
        /// Like the other lookups, each call adds one more click handler. The current text is left
        /// as it is.
        /// </summary>
        public static TextView HookUpTextView(this View v, int ResourceId, Action textClicked)
        {
            TextView tv = v.FindViewById<TextView>(ResourceId);

            if (tv != null)
            {
                if (textClicked != null)
                {
                    tv.Click += (a, b) => { textClicked(); };
                }
                return tv;
            }
            return null;
        }

        /// <summary>
        /// Shows value and opens the auto-setting list on each tap. The list starts at the view's
        /// current text, so a choice the callback wrote back is preselected the next time. A null
        /// or empty items array makes the tap do nothing.
        /// </summary>
        public static void HookUpTextViewForList(Activity act, TextView tv, string title, string value, string[] items, Action<string> itemSelected)
        {
            tv.Text = value;

            tv.Click += (a, b) =>
            {
                if (items != null && items.Length > 0)
                {
                    ActivityHelper.SpawnGenericAutoSettingList(act, title, items.ToArray(), itemSelected, tv.Text);
                }
            };
        }
        
        /// <summary>
        /// Lists each item's DisplayValue1. Unlike the string overload, there is no empty check; a
        /// null items array throws when the list is opened.
        /// </summary>
        public static void HookUpTextViewForList(Activity act, TextView tv, string title, string value, ISearchable[] items, Action<string> itemSelected)
        {
            tv.Text = value;

            tv.Click += (a, b) =>
            {
                ActivityHelper.SpawnGenericAutoSettingList(act, title, items.Select(x => x.DisplayValue1).ToArray(), itemSelected, tv.Text);
            };
        }

        public static EditText HookUpEditText(Activity activity, Action textClicked, int viewId, object textValue)
        {
            View v = activity.FindViewById(Android.Resource.Id.Content);

            return ActivityHelper.HookUpEditText(v, textClicked, viewId, textValue);
        }

        /// <summary>
        /// Applies the numeric key filter and font through SetEditTextKeyboard before setting the
        /// text. A null textValue keeps the layout's text.
        /// </summary>
        public static EditText HookUpEditText(View v, Action textClicked, int ViewId, object textValue = null)
        {
            EditText editText = v.FindViewById<EditText>(ViewId);

            if (editText != null)
            {
                SetEditTextKeyboard(editText);

                if (textValue != null)
                {
                    editText.Text = textValue.ToString();
                }
                if (textClicked != null)
                {
                    editText.Click += (a, b) => { textClicked(); };
                }
                return editText;
            }
            return null;
        }

        /// <summary>
        /// Binds a text box to a named property through reflection. The property must be a public
        /// instance property of the view model's runtime type; otherwise GetProperty returns null
        /// and GetValue throws. The current value is validated once so that the initial error can
        /// be shown. After each edit the new text is validated again, and Error is set when the
        /// text is invalid.
        /// </summary>
        public static EditText HookUpEditText(EditText tv, IViewModel OriginalObject, string propertyName)
        {
            string errorMsg = "";
            ViewModelValidator.GetBaseType(OriginalObject.Id);
            PropertyInfo propInfo = OriginalObject.GetType().GetProperty(propertyName);
            var property = propInfo.GetValue(OriginalObject);

            ViewModelValidator.PropertyIsValid(OriginalObject, propInfo, property, out errorMsg);

            if (tv != null)
            {
                if (property != null)
                {
                    tv.Text = property.ToString();
                }

                if (!String.IsNullOrWhiteSpace(errorMsg))
                {
                    tv.Error = errorMsg;
                }

                tv.AfterTextChanged += (a, b) =>
                {
                    var valid = ViewModelValidator.PropertyIsValid(OriginalObject, propInfo, tv.Text, out errorMsg);

                    if (!valid)
                    {
                        tv.Error = errorMsg;
                    }
                };

                return tv;
            }

            return null;
        }

        /// <summary>
        /// Reads the property value by reflection and shows it in the box. Validation after each
        /// edit runs only when GetBaseType finds a type for the model's Id. A view with no matching
        /// EditText returns null, but the property has already been read, so a bad propertyName
        /// throws in either case.
        /// </summary>
        public static EditText HookUpEditText(View v, Action textClicked, int ViewId, IViewModel OriginalObject, string propertyName)
        {
            string errorMsg = "";
            var baseType = ViewModelValidator.GetBaseType(OriginalObject.Id);
            PropertyInfo propInfo = OriginalObject.GetType().GetProperty(propertyName);
            var property = propInfo.GetValue(OriginalObject);

            EditText editText = v.FindViewById<EditText>(ViewId);

            if (editText != null)
            {
                if (property != null)
                {
                    editText.Text = property.ToString(); 
                }

                if (textClicked != null)
                {
                    editText.Click += (a, b) => { textClicked(); };
                }

                if (!String.IsNullOrWhiteSpace(errorMsg))
                {
                    editText.Error = errorMsg;
                }

                editText.AfterTextChanged += (a, b) =>
                {
                    if (baseType != null)
                    {
                        var valid = ViewModelValidator.PropertyIsValid(OriginalObject, propInfo, editText.Text, out errorMsg);

                        if (!valid)
                        {
                            editText.Error = errorMsg;
                        }
                    }
                };

                return editText;
            }

            return null;
        }

        /// <summary>
        /// SetEditTextKeyboard runs before the null check and returns early on null, so a missing
        /// id simply gives null.
        /// </summary>
        public static EditText FindEditText(this View v, int editTextId, bool showkeyboard = false)
        {
            var editText = v.FindViewById<EditText>(editTextId);

            SetEditTextKeyboard(editText);

            // With showkeyboard the soft keyboard opens whenever the box takes the focus.
            if (showkeyboard && editText != null)
            {
                editText.FocusChange += (s, e) =>
                {
                    // Implicit asks for the keyboard without forcing it, so the system may
                    // decline, for example when a hardware keyboard is attached.
                    if (e.HasFocus)
                        ((Android.Views.InputMethods.InputMethodManager)editText.Context.GetSystemService(Context.InputMethodService)).ShowSoftInput(editText, Android.Views.InputMethods.ShowFlags.Implicit);
                };
            }

            return editText;
        }

        /// <summary>
        /// Limits the characters that numeric boxes accept. For input type 8194 it allows digits
        /// and the culture's decimal separator. For 4098 it also allows a leading minus sign. The
        /// separator comes from the current culture, so a comma locale allows "," instead of ".".
        /// Every box found, numeric or not, gets the default font.
        /// </summary>
        public static void SetEditTextKeyboard(EditText editText)
        {
            if (editText == null)
                return;

            if ((int)editText.InputType == 8194)
            {
                String s = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                editText.KeyListener = Android.Text.Method.DigitsKeyListener.GetInstance("0123456789" + s);
            }

            if ((int)editText.InputType == 4098)
            {
                String s = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                editText.KeyListener = Android.Text.Method.DigitsKeyListener.GetInstance("-0123456789" + s);
            }

            ActivityHelper.SetFont(editText, "OpenSans-Regular.ttf");
        }

        /// <summary>
        /// Pushes each change to bindAction. An empty box is sent as "0", so a cleared field reads
        /// as zero and not as blank. An exception thrown by bindAction is logged by its message and
        /// then dropped, so typing goes on.
        /// </summary>
        public static EditText FindEditText(this View v, int editTextId, Action<string> bindAction)
        {
            var editText = v.FindViewById<EditText>(editTextId);

            if (editText != null)
            {
                SetEditTextKeyboard(editText);

                editText.TextChanged += (a, b) =>
                    {
                        try
                        {
                            if (bindAction != null)
                            {
                                if (!String.IsNullOrEmpty(editText.Text))
                                {
                                    bindAction(editText.Text);
                                }
                                else
                                {
                                    bindAction("0");
                                }
                            }
                        }
                        catch (Exception excep)
                        {

                            BraverixLogger.DefaultLogger.Error(excep.Message);
                        }
                    };

                return editText;
            }

            return null;
        }

        /// <summary>
        /// Set up only when currency is true. With currency false it returns null even if the box
        /// exists. The bind handler is attached before et_TextChanged, so on the first edit
        /// bindAction sees the raw text before it is reformatted. The focus handler reformats each
        /// time focus enters or leaves the box.
        /// </summary>
        public static EditText FindEditText(this View v, int editTextId, Action<string> bindAction, bool currency)
        {
            var et = v.FindViewById<EditText>(editTextId);

            if (et != null && currency)
            {
                SetEditTextKeyboard(et);
                et.FocusChange += editText_FocusChange;

                et.TextChanged += (a, b) =>
                    {
                        try
                        {
                            if (bindAction != null)
                            {
                                if (!String.IsNullOrEmpty(et.Text))
                                {
                                    bindAction(et.Text);
                                }
                                else
                                {
                                    bindAction("0");
                                }
                            }
                        }
                        catch (Exception excep)
                        {
                            BraverixLogger.DefaultLogger.Error(excep.Message);
                        }
                    };

                et.TextChanged += et_TextChanged;

                return et;
            }

            return null;
        }

        
        /// <summary>
        /// Reformats on the first text change only and then unhooks itself. Later typing is not
        /// reformatted until the next focus change.
        /// </summary>
        static void et_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            FormatToCurrency((EditText)sender);
            ((EditText)sender).TextChanged -= et_TextChanged;
        }

        static void editText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            FormatToCurrency((EditText)sender);
        }

        /// <summary>
        /// Normalises the text through Decimal.TryParse and the decimal's default ToString. For
        /// example, "007" becomes "7", while "12.50" stays "12.50" because a decimal keeps its
        /// scale. Text that does not parse becomes "0". Blank text is left alone. The text is
        /// assigned only when it changes, which avoids raising TextChanged again for nothing.
        /// </summary>
        static void FormatToCurrency(EditText et)
        {
            if (string.IsNullOrWhiteSpace(et.Text))
            {
                return;
            }
            Decimal format = 0.00M;
            String oldText = et.Text;
            Decimal.TryParse(oldText, out format);

            string newText = format.ToString();

            if (oldText != newText)
            {
                et.Text = newText;
            }
        }

        /// <summary>
        /// Writes the converted box text into the caller's variable. Empty text gives default(T),
        /// for example 0 for int.
        /// </summary>
        public static void SetPropOnChange<T>(EditText et, ref T prop)
        {
            prop = ActivityHelper.GetConvertedValue<T>(et.Text);
        }

        /// <summary>
        /// Validates the box's current text against the named property once and shows the error if
        /// the text is invalid. Nothing is attached, so this has to be called again after each
        /// change.
        /// </summary>
        public static void ValidatePropOnChange<T>(EditText et, IViewModel OriginalObject, string propertyName)
        {
            string errorMsg = "";
            ViewModelValidator.GetBaseType(OriginalObject.Id);
            PropertyInfo propInfo = OriginalObject.GetType().GetProperty(propertyName);
            propInfo.GetValue(OriginalObject);

            var valid = ViewModelValidator.PropertyIsValid(OriginalObject, propInfo, et.Text, out errorMsg);

            if (!valid)
            {
                et.Error = errorMsg;
            }
        }

        /// <summary>
        /// Uses the "#.##" format, which shows at most two decimals and drops trailing zeros:
        /// 3.14159 gives "3.14" and 12.5 gives "12.5". Null leaves the box unchanged. Other types
        /// are shown through ToString.
        /// </summary>
        public static void BindEditText(this EditText editText, Object property)
        {
            if (property is Decimal || property is decimal || property is Double || property is double || property is float)
            {
                if (property == null)
                    property = 0.00;
            }

            if (property is Decimal || property is decimal)
            {
                editText.Text = ((decimal)property).ToString("#.##");
            }
            else if (property is Double || property is double)
            {
                editText.Text = ((Double)property).ToString("#.##");
            }
            else if (property is float)
            {
                editText.Text = ((float)property).ToString("#.##");
            }
            else if (property is Decimal? || property is decimal?)
            {
                editText.Text = ((Decimal?)property).HasValue ? ((Decimal?)property).Value.ToString("#.##") : "0.00";
            }
            else if (property is Double? || property is double?)
            {
                editText.Text = ((Double?)property).HasValue ? ((Double?)property).Value.ToString("#.##") : "0.00";
            }
            else if (property is float?)
            {
                editText.Text = ((float?)property).HasValue ? ((float?)property).Value.ToString("#.##") : "0.00";
            }
            else if (property == null)
            {
                return;
            }
            else
            {
                editText.Text = property.ToString();
            }
        }

        /// <summary>
        /// Same rules as the currency BindTextView: the "n" format, and zero for null, for any
        /// non-numeric type and for a string that does not parse.
        /// </summary>
        public static void BindEditText(this EditText editText, Object property, bool isDecimal)
        {
            decimal zeroDec = 0.00M;
            if (property == null)
            {
                property = zeroDec;
            }

            if (property is Decimal || property is decimal)
            {
                editText.Text = ((Decimal)property).ToString("n");
            }
            else if (property is Double || property is double)
            {
                editText.Text = ((Double)property).ToString("n");
            }
            else if (property is float)
            {
                editText.Text = ((float)property).ToString("n");
            }
            else if (property is Decimal? || property is decimal?)
            {
                editText.Text = ((Decimal?)property).HasValue ? ((Decimal?)property).Value.ToString("n") : "0.00";
            }
            else if (property is Double? || property is double?)
            {
                editText.Text = ((Double?)property).HasValue ? ((Double?)property).Value.ToString("n") : "0.00";
            }
            else if (property is float?)
            {
                editText.Text = ((float?)property).HasValue ? ((float?)property).Value.ToString("n") : "0.00";
            }
            else if (property is String || property is string)
            {
                Decimal zeroString = 0.00M;

                if (Decimal.TryParse((String)property, out zeroString))
                {
                    editText.Text = zeroString.ToString("n");
                }
                else
                {
                    editText.Text = zeroDec.ToString("n");
                }
            }
            else
            {
                editText.Text = zeroDec.ToString("n");
            }
        }

        /// <summary>
        /// With emptyForNull, a null value leaves the box unchanged instead of showing 0.00. All
        /// other values follow the isDecimal overload.
        /// </summary>
        public static void BindEditText(this EditText editText, Object property, bool isDecimal, bool emptyForNull)
        {
            decimal zeroDec = 0.00M;

            if (emptyForNull)
            {
                if (property == null)
                {
                    return;
                }
            }
            else if (property == null)
            {
                property = zeroDec;
            }

            if (property is Decimal || property is decimal)
            {
                editText.Text = ((Decimal)property).ToString("n");
            }
            else if (property is Double || property is double)
            {
                editText.Text = ((Double)property).ToString("n");
            }
            else if (property is float)
            {
                editText.Text = ((float)property).ToString("n");
            }
            else if (property is Decimal? || property is decimal?)
            {
                editText.Text = ((Decimal?)property).HasValue ? ((Decimal?)property).Value.ToString("n") : "0.00";
            }
            else if (property is Double? || property is double?)
            {
                editText.Text = ((Double?)property).HasValue ? ((Double?)property).Value.ToString("n") : "0.00";
            }
            else if (property is float?)
            {
                editText.Text = ((float?)property).HasValue ? ((float?)property).Value.ToString("n") : "0.00";
            }
            else if (property is String || property is string)
            {
                Decimal zeroString = 0.00M;

                if (Decimal.TryParse((String)property, out zeroString))
                {
                    editText.Text = zeroString.ToString("n");
                }
                else
                {
                    editText.Text = zeroDec.ToString("n");
                }
            }
            else
            {
                editText.Text = zeroDec.ToString("n");
            }
        }

        public static void Bind(this EditText editText, Object property)
        {
            BindEditText(editText, property);
        }

        /// <summary>
        /// Uses the TypeDescriptor converter for T, so "42" gives 42 for int. Null or empty text
        /// gives default(T), and text that the converter cannot read throws.
        /// </summary>
        public static T GetConvertedValue<T>(string value)
        {
            if (String.IsNullOrEmpty(value)) { return default(T); }
            TypeConverter convertTo = TypeDescriptor.GetConverter(typeof(T));
            return (T)convertTo.ConvertFrom(value);
        }

        /// <summary>
        /// Turns a distance in metres into display text in the account's units. Above 1000 m it
        /// switches to the long unit, kilometres or miles; otherwise it uses the short unit, metres
        /// or feet. Values under 1 are rounded to 2 decimals and the rest to 1. For example, 10 m
        /// in non-metric settings gives 32.8084, which rounds to 32.8 followed by the short unit.
        /// 1500 m gives 1.5 km, then 0.9320565 miles, shown as 0.9 with the long unit. Exactly 1000
        /// stays in the short unit.
        /// </summary>
        public static string GetConvertedAccuracyValue(double accuracy, bool separatedBySpace = true)
        {
            AccountSettingsViewModel settings = ViewModelBag.GetSessionAccountSettings();
            string unit = settings.ShortDistanceUnit;
            int decPlaces = (accuracy < 1.0 ? 2 : 1);
            Decimal acc = Convert.ToDecimal(accuracy);
            if (acc > 1000.0M)
            {
                //From meters to kilometers.
                acc = acc / 1000.0M;
                if (!settings.DistanceMetric.GetValueOrDefault(false)) { acc = acc * 0.621371M; }  //From kilometers to miles.
                unit = settings.DistanceUnit;
            }
            else if (!settings.DistanceMetric.GetValueOrDefault(false))
            {
                acc = acc * 3.28084M;  //From meters to feet.
            }
            if (!separatedBySpace)
            {
                return Math.Round(acc, decPlaces).ToString() + unit;
            }
            else
            {
                return Math.Round(acc, decPlaces).ToString() + " " + unit;
            }
        }
        
        public static Spinner HookUpSpinner(View v, Action<object, Android.Widget.AdapterView.ItemSelectedEventArgs> itemSelected, int viewId, int arrayId, object valueToSelect)
        {
            return ActivityHelper.HookUpSpinner(v, itemSelected, viewId, arrayId, Android.Resource.Layout.SimpleSpinnerItem, Mitevex.Droid.Resource.Layout.spinner_dropdown_item, valueToSelect);
        }

        /// <summary>
        /// Fills the spinner from a string-array resource and selects the entry whose text matches
        /// valueToSelect exactly, comparing case. Every match calls SetSelection, so the last
        /// matching index wins; no match leaves the default selection. The callback receives a new
        /// ItemSelectedEventArgs built from the spinner's selected position and id, with a null
        /// parent.
        /// </summary>
        public static Spinner HookUpSpinner(View view, Action<object, Android.Widget.AdapterView.ItemSelectedEventArgs> itemSelected, int viewId, int arrayId, int spinnerItemId, int spinnerDropDownId, object valueToSelect)
        {
            Spinner sp = view.FindViewById<Spinner>(viewId);
            if (sp != null)
            {
                string textValue = "";
                if (valueToSelect != null)
                {
                    textValue = valueToSelect.ToString();
                }

                ArrayAdapter adapter = ArrayAdapter.CreateFromResource(
                        view.Context, arrayId, spinnerItemId);

                adapter.SetDropDownViewResource(spinnerDropDownId);
                sp.Adapter = adapter;

                if (!String.IsNullOrEmpty(textValue))
                {
                    for (int i = 0; i < adapter.Count; i++)
                    {
                        if (textValue == sp.GetItemAtPosition(i).ToString())
                        {
                            sp.SetSelection(i);
                        }

                    }
                }

                if (itemSelected != null)
                {
                    sp.ItemSelected += (a, b) => { itemSelected(sp, new Android.Widget.AdapterView.ItemSelectedEventArgs(null, sp, sp.SelectedItemPosition, sp.SelectedItemId)); };
                }
                return sp;
            }
            return null;
        }

        /// <summary>
        /// Forwards with the platform's simple spinner item layout for the closed spinner and the
        /// app's dropdown layout for the open list.
        /// </summary>
        public static Spinner HookUpSpinnerWithItems(this View v, Action<object, Android.Widget.AdapterView.ItemSelectedEventArgs> itemSelected, int viewId, List<string> items, object valueToSelect)
        {
            return ActivityHelper.HookUpSpinnerWithItems(v, itemSelected, viewId, items, Android.Resource.Layout.SimpleSpinnerItem, Mitevex.Droid.Resource.Layout.spinner_dropdown_item, valueToSelect);
        }


        public static Spinner HookUpSpinnerWithItems(this View v, Action<object, Android.Widget.AdapterView.ItemSelectedEventArgs> itemSelected, int viewId, string[] items, object valueToSelect)
        {
            return ActivityHelper.HookUpSpinnerWithItems(v, itemSelected, viewId, items.ToList(), Android.Resource.Layout.SimpleSpinnerItem, Mitevex.Droid.Resource.Layout.spinner_dropdown_item, valueToSelect);
        }

        /// <summary>
        /// Uses the app's own spinner_item layout for the closed spinner instead of the platform
        /// one, and the app's dropdown layout for the list.
        /// </summary>
        public static Spinner HookUpSpinnerWithItems(this View v, Action<object, Android.Widget.AdapterView.ItemSelectedEventArgs> itemSelected, int viewId, string[] items, object valueToSelect, bool localResource)
        {
            return ActivityHelper.HookUpSpinnerWithItems(v, itemSelected, viewId, items.ToList(), Resource.Layout.spinner_item, Resource.Layout.spinner_dropdown_item, valueToSelect);
        }
    }
}
