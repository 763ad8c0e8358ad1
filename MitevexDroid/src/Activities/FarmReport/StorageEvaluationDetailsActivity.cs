/*
 * Drives the storage evaluation editing screen: it loads or creates a field report, builds one
 * list of questions and one list of answers per question group, and hands them to an expandable
 * list adaptor that edits the answers in place. OnCreate reads the report id, copy flag and bin
 * id, FindViews builds the report view model, and GetData copies or inserts the report before
 * loading answers and binding. Photo and document pickers store the target question in
 * _questionId, and OnActivityResult saves what comes back against that question and reportId. Save
 * writes answers, date and bin and then finishes. Back navigation discards a report that counts as
 * new.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Content;
using System.Collections.Generic;
using Mitevex.Droid.Util;
using Android.Net;
using System.IO;
using Android.Text;
using System.Threading.Tasks;
using System.Linq;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities.Adaptors;
using Android.Webkit;
using Java.IO;
using static Android.Content.ClipData;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Droid.Activities.Field.QuestionTypeControllers;
using Mitevex.Droid.DI;
using System.Threading;
using Android.Runtime;
using Android.Database;

namespace Mitevex.Droid.Activities.FarmReport
{
	[Activity (
		Label = "@string/storageEvaluation",
        LaunchMode = LaunchMode.SingleTask,
		ParentActivity = typeof(StorageEvaluationListActivity),
		WindowSoftInputMode = SoftInput.AdjustResize ,
		ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize
	)]
	public class StorageEvaluationDetailsActivity : MitevexActivity, ExpandableListView.IOnGroupClickListener, View.IOnTouchListener, IFileUploaderScreen
    {
        /// <summary>
        /// These three keys name both the intent extras the screen is started with and the bundle
        /// entries read back on restore.
        /// </summary>
        public const string SAVE_AS_NEW = "SaveAsNew";
        public const string BIN_TO_SAVE = "SaveToBin";
        public const string SHOULD_COPY_FILES = "ShouldCopyFiles";
        /// <summary>
        /// The report being edited. GetData replaces it with the saved copy when the screen opens
        /// in copy mode.
        /// </summary>
        FieldReportViewModel fieldReport;
		List<FieldReportQuestionGroupViewModel> groups;
		/// <summary>
		/// One inner list per entry in groups, in the same order. GetData appends to it, and
		/// GetQuestionSettingsById searches all of its lists.
		/// </summary>
		List<List<FieldReportQuestionViewModel>> questions = new List<List<FieldReportQuestionViewModel>> ();
		/// <summary>
		/// Parallel to questions: answers[g][q] belongs to questions[g][q]. Each slot holds either
		/// a stored answer or an unsaved blank one whose Id is 0.
		/// </summary>
		List<List<FieldReportQuestionAnswerViewModel>> answers;
		RelativeLayout llParentLayout;
		ExpandableListView lvEvaluation;
		AuthorizationManager authorizationManager;
		TextView txtDate;
		TextView txtTime;
		private ViewGroup _loader;
        /// <summary>
        /// The report date and time shown in txtDate and txtTime. The pickers change it, and Save
        /// writes it to the report.
        /// </summary>
        private DateTime selectedDateTime;
        StorageEvaluationDetailsListAdaptor adaptor;
        /// <summary>
        /// Id of the report that attached photos and documents are stored against. A value of 0
        /// means no report row has been read yet.
        /// </summary>
        int reportId;
        /// <summary>
        /// Bin to assign on save. A value of 0 leaves the report's current FarmBinId as it is.
        /// </summary>
        int farmBindId;
        /// <summary>
        /// The question that the pending picker or camera result belongs to. It is set before a
        /// picker starts and read again in OnActivityResult.
        /// </summary>
        int _questionId;
        /// <summary>
        /// Both ids fall back to int.MaxValue when the intent does not carry them, and that value
        /// means "not given".
        /// </summary>
        int fieldReportViewId;
        int reportTypeId;
        /// <summary>
        /// True only until GetData has made the copy. GetData then clears it, so the copy is made
        /// once.
        /// </summary>
        bool saveAsNew;
        /// <summary>
        /// Keeps the original copy flag after saveAsNew is cleared, so that OnBackPressed can still
        /// ask the user what to do with the copy.
        /// </summary>
        bool IsUserCopying;
        bool ShouldCopyForBin;
        CancellationTokenSource _downloadCancellationTokenSource;

        public StorageEvaluationDetailsActivity()
        {
        }

        /// <summary>
        /// The constructor the Xamarin runtime uses when it wraps an Android object that already
        /// exists.
        /// </summary>
        public StorageEvaluationDetailsActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);

			// Storing reportId means a restored screen reopens the same report row, not whatever
			// ViewModelBag.FieldReportId holds by then.
			outState.PutInt("reportId", reportId);
            outState.PutBoolean(SAVE_AS_NEW, saveAsNew);
            outState.PutInt(BIN_TO_SAVE, farmBindId);
        }

		protected override void OnCreate(Bundle savedInstanceState)
		{
            // A saved bundle takes precedence over the intent and the bag. A missing bundle key
            // reads as 0 or false.
            reportId = savedInstanceState != null ? savedInstanceState.GetInt("reportId", 0) : ViewModelBag.FieldReportId;
            saveAsNew = savedInstanceState != null ? savedInstanceState.GetBoolean(SAVE_AS_NEW) : this.Intent.GetBooleanExtra(SAVE_AS_NEW, false);
            ShouldCopyForBin = savedInstanceState != null ? savedInstanceState.GetBoolean(SHOULD_COPY_FILES) : this.Intent.GetBooleanExtra(SHOULD_COPY_FILES, false);
            IsUserCopying = saveAsNew;
            // These fields are set before base.OnCreate runs, so any work the base class starts
            // from there already sees them.
            farmBindId = savedInstanceState != null ? savedInstanceState.GetInt(BIN_TO_SAVE) : this.Intent.GetIntExtra(BIN_TO_SAVE, 0);
            base.OnCreate(savedInstanceState);

			// A shared flag is raised as soon as this screen opens. Nothing here lowers it again.
			SyncHelper.Instance.AppHasInCompleteData = true;
		}

		public override void FindViews()
		{
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ActivityFieldReportEvaluationDetails);

            llParentLayout = view.FindViewById<RelativeLayout> (Resource.Id.llParentView);
			lvEvaluation = ActivityHelper.HookUpExpandableListView (view, null, null, Resource.Id.expListViewEvaluation);
			// Tapping the date or time text opens the matching picker, seeded with
			// selectedDateTime.
			txtDate = ActivityHelper.HookUpView(view, () => onDateSelected(), Resource.Id.txtDate) as TextView;
			txtTime = ActivityHelper.HookUpView(view, () => onTimeSelected(), Resource.Id.txtTime) as TextView;

            // Touches on the background reach OnTouch, which clears focus from any text field
            // being edited.
            llParentLayout.SetOnTouchListener (this);

			_loader = FindViewById<ViewGroup>(Resource.Id.loader);

			fieldReport = new FieldReportViewModel ();
			fieldReportViewId = Intent.GetIntExtra ("FieldReportViewId", int.MaxValue);
			reportTypeId = Intent.GetIntExtra ("ReportTypeId", int.MaxValue);
            // A report id of 0 means a new report. It takes the current crop year and bin. It gets
            // a view only when ReportTypeId was passed: the explicit FieldReportViewId if one was
            // given, otherwise the storage evaluation view of the current farm's company.
            if (this.reportId == 0)
			{
				fieldReport.CropYear = ViewModelBag.CropYear;
				if (reportTypeId != int.MaxValue) {
					FieldReportView fieldReportView;
					if (fieldReportViewId != int.MaxValue) {
						fieldReportView = (FieldReportView)new FieldReportView().Get (fieldReportViewId);
					} else {
						fieldReportView = FieldReportView.GetByCompanyIdAndTypeId (ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault (), (int)FieldReportTypeValue.StorageEvaluationForm);
					}
					if (fieldReportView != null) {
						fieldReport.FieldReportViewId = fieldReportView.frv_id;
					}
				}
				fieldReport.FarmBinId = ViewModelBag.FarmBinId;
			} else {
				// An existing report is loaded from its stored row by id.
				fieldReport.Get (this.reportId);
			}
            // This runs after the layout is inflated, because VerifyAccessType uses view to switch
            // it to read-only.
            this.VerifyAccessType();
		}

		/// <summary>
		/// Stores a new report at once, so that answers and attached files have a real report id to
		/// point to. An Id of 0 means the report has no row yet.
		/// </summary>
		private void SaveDefaultReport()
		{
			if (fieldReport.Id == 0) {
				fieldReport.LeaseNewId();
				fieldReport.Insert ();
				reportId = fieldReport.Id;
			}
		}

		/// <summary>
		/// In copy mode the bag's report id is reset to 0, so DeleteIfNew treats the copy as new.
		/// saveAsNew is cleared before the await so the copy is made only once. The copy runs off
		/// the UI thread while the progress dialog shows. In every other case a new report gets its
		/// row inserted before any answers are loaded.
		/// </summary>
		public override async void GetData()
		{
			if (saveAsNew) {
                ViewModelBag.FieldReportId = 0;
                saveAsNew = false;
                pdLoading.Show();
                await Task.Run(() =>
                {
                    fieldReport = fieldReport.CopyAndSaveToDatabase(ShouldCopyForBin);
                });
                selectedDateTime = DateTime.Now;
                pdLoading.Dismiss();
            } else {
                SaveDefaultReport();
            }
            // From here on, reportId points to the copy or the newly inserted report, which is the
            // id that photos and documents are stored against.
            reportId = fieldReport.Id;

            var fieldReportView = (FieldReportView)new FieldReportView().Get(fieldReportViewId);
			if (fieldReportView != null)
			{
				Title = fieldReportView.frv_name;
			}
			// Parent groups come from the report's view id, and a missing id becomes 0. When no
			// groups come back, answers stays null and questions stays empty.
			groups = FieldReportQuestionGroupViewModel.GetParentGroups(fieldReport.FieldReportViewId.GetValueOrDefault(), true);
			if (groups != null && groups.Count > 0)
			{
				answers = new List<List<FieldReportQuestionAnswerViewModel>>();
				foreach (var group in groups)
				{
					questions.Add(FieldReportQuestionViewModel.GetFieldReportQuestionsByGroupId(group.Id, false));
				}
				foreach (var list in questions)
				{
					var v = new List<FieldReportQuestionAnswerViewModel>();
					foreach (var item in list)
					{
						// For each question this takes the first stored answer for this report.
						// Otherwise it adds a blank answer tied to the question and report. For
						// example, with three questions where only the second has a stored answer,
						// the list is [blank, stored, blank].
						var l = FieldReportQuestionAnswerViewModel.GetByQuestionIdAndReportId(item.Id, fieldReport.Id);
						if (l != null && l.Count > 0)
						{
							v.Add(l[0]);
						}
						else
						{
							v.Add(new FieldReportQuestionAnswerViewModel() { QuestionId = item.Id, FieldReportId = fieldReport.Id });
						}

					}
					answers.Add(v);
				}
			}

			// A report without a date shows the current time, and Save writes that shown value
			// unless the user changes it.
			selectedDateTime = fieldReport.Date ?? DateTime.Now;
			ActivityHelper.BindTextView(txtDate, selectedDateTime.ToString("ddd, MMM. dd"));
			ActivityHelper.BindTextView(txtTime, selectedDateTime.ToString("h:mm tt"));

			Bind();
		}

        /// <summary>
        /// For a content URI this asks the content resolver for the display name column, and it
        /// ignores any error from the query. Otherwise, or when that gives nothing, it takes the
        /// text after the last '/' of the URI path. For example, the path "/docs/a/report.pdf"
        /// gives "report.pdf".
        /// </summary>
        public string GetFileName(Android.Net.Uri uri)
        {
            string fileName = null;

            if (String.Equals(uri.Scheme, "content"))
            {
                ICursor cursor = null;
                try
                {
                    cursor = this.ContentResolver.Query(uri, null, null, null, null);
                    if (cursor != null && cursor.MoveToFirst())
                    {
                        fileName = cursor.GetString(cursor.GetColumnIndex("_display_name"));
                    }
                }
                catch (Exception) { }
                finally
                {
                    // The cursor is closed whether or not the query or the read succeeded.
                    if (cursor != null)
                        cursor.Close();
                }
            }
            if (fileName == null)
            {
                fileName = uri.Path;
                int cut = fileName.LastIndexOf('/');
                if (cut != -1)
                {
                    fileName = fileName.Substring(cut + 1);
                }
            }
            return fileName;
        }

        /// <summary>
        /// Each call builds a new adaptor over the current groups, questions and answers.
        /// </summary>
        public override void Bind()
		{
			SetListViewAdapter();
		}

		/// <summary>
		/// Refreshes the existing adaptor without rebuilding it. Before Bind has run, this does
		/// nothing.
		/// </summary>
		public override void ReBind()
		{
			if (adaptor != null) {
				adaptor.NotifyDataSetChanged ();
			}
		}

		public override void GetRefreshableData()
		{
		}

		public override void Refresh()
		{
		}

		#region Action bar methods implementation

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			this.menu = menu;
			MenuInflater.Inflate(Resource.Menu.imagebuttons_menu, menu);
			menu.FindItem(Resource.Id.ok).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Check));
			menu.FindItem(Resource.Id.share).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Email));
			// Access is checked again here so that the icon dimming and the Save gate below both
			// use the current result.
			VerifyAccessType();
			// A dimmed check icon signals read-only access. Tapping it then does not save.
			menu.FindItem (Resource.Id.ok).Icon.SetAlpha (accessType == AccessType.ReadWrite?255:100);
			// The attach-document action is always hidden on this screen, because documents are
			// attached per question through the adaptor.
			menu.FindItem(Resource.Id.action_attach_document).SetVisible(false);
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.share:
					// Builds a share mail with this one report. The same formatted date goes into
					// the report entry and into the subject, after the farm or grower name and " -
					// ".
					var reportEmailObject = new ReportUrlGenerator.ReportEmailObject
					{
						ReportId = fieldReport.Id,
						DateTime = (fieldReport.Date ?? DateTime.Now).ToString("ddd, MMM. dd")
					};
					ReportUrlGenerator.SendReportEmail(this, new[] { reportEmailObject }, FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId) + " - " + reportEmailObject.DateTime, ReportUrlType.FieldReport);
					return true;
				case Resource.Id.ok:
					// Without read-write access, tapping the check icon does nothing.
					if (accessType == AccessType.ReadWrite)
					{
						Save();
					}
					return true;
				// The Up button goes through the same confirm-or-discard path as the back key.
				case Android.Resource.Id.Home:
					OnBackPressed();
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}

        /// <summary>
        /// Saving checks every answer in every group first, and a single answer with HasValidData
        /// false stops it. No message is shown and the screen stays open. Answers are read from the
        /// adaptor's lists, which hold the user's edits.
        /// </summary>
        private async void Save()
        {
            List<List<FieldReportQuestionAnswerViewModel>> l = adaptor.answers;
            bool numberError = false;
			
            foreach (List<FieldReportQuestionAnswerViewModel> ll in l)
            {
                var foundEmpty = ll.FindAll(obj => { return !obj.HasValidData; });
                if (foundEmpty != null && foundEmpty.Count > 0)
                {
                    numberError = true;
                    break;
                }
            }
            if (!numberError)
            {
                if (fieldReport.Id == 0)
                {
                    fieldReport.LeaseNewId();
                    fieldReport.Insert();
                }

                foreach (List<FieldReportQuestionAnswerViewModel> list in l)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Only answers with an OptionId are written. A blank one is inserted with
                        // score 0, and a stored one is updated. Answers without an OptionId are
                        // neither inserted nor updated.
                        if (list[i].OptionId != null)
                        {
                            if (list[i].Id == 0)
                            {
                                // Sets the report id again so the answer matches fieldReport.Id,
                                // even if the report was inserted just above.
                                list[i].FieldReportId = fieldReport.Id;
                                list[i].Score = 0;
                                list[i].Insert();
                            }
                            else
                            {
                                list[i].Update();
                            }
                        }
                    }
                }
                fieldReport.Date = selectedDateTime;
                // The bin passed in by the caller replaces the report's bin only when it is
                // nonzero.
                if (farmBindId != 0)
                {
                    fieldReport.FarmBinId = farmBindId;
                }
                fieldReport.Update();
                // Only a successful save returns Ok. Every other way out of the screen returns
                // Canceled.
                SetResult(Result.Ok);
                Finish();
            }
        }

        public override void OnBackPressed()
        {
            // For a copy the user chooses. "Cancel" closes the dialog and keeps editing. "Save as
            // finished" runs Save, which stays on the screen if validation fails. "Delete"
            // discards the copy and leaves.
            if (IsUserCopying)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetMessage(GetString(Resource.String.UserCopyingMessage));
                builder.SetPositiveButton(GetString(Resource.String.cancel), (s, y) => { });
                builder.SetNegativeButton(GetString(Resource.String.saveasfinished), (s, y) =>
                {
                    Save();
                });
                builder.SetNeutralButton(GetString(Resource.String.delete), (s, y) =>
                {
                    DeleteIfNew();
                    SetResult(Result.Canceled);
                    Finish();
                });
                var dialog = builder.Show();
                ActivityHelper.SetFont(dialog);
            }
            else
            {
                // Leaving without Save writes none of the answer edits. A report that counts as
                // new is deleted.
                DeleteIfNew();
                this.SetResult(Result.Canceled);
                Finish();
            }
        }

        public void SetListViewAdapter()
		{
			// The adaptor receives the parallel lists, the access level and this screen as the
			// receiver of its file and photo callbacks.
			adaptor = new StorageEvaluationDetailsListAdaptor(this, groups, questions, answers, accessType, this);
			lvEvaluation.SetAdapter(adaptor);
			// All groups start expanded, and OnGroupClick keeps them that way.
			ActivityHelper.ExpandExpandableListViewGroups (lvEvaluation);
			lvEvaluation.SetOnGroupClickListener (this);
		}

		public override void VerifyAccessType()
		{
			authorizationManager = new AuthorizationManager ();
			// Access is checked for the bins resource, scoped by account, crop year, farm, the
			// current farm's company and the current field.
			accessType = authorizationManager.CheckAccountAndResourceAccess (
				AccessResources.Bins,
				ViewModelBag.AccountAccessName,
				ViewModelBag.CropYear,
				ViewModelBag.FarmMasterId,
				ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault (),
				ViewModelBag.FieldDetailId
			);

			// Any result other than read-write switches the whole parent layout to read-only.
			if (accessType != AccessType.ReadWrite) {
				ActivityHelper.SetViewForReadOnly (view.FindViewById<RelativeLayout> (Resource.Id.llParentView));
			}
		}

		#endregion

		#region OnGroupClick methods implementation

		public bool OnGroupClick (ExpandableListView parent, View clickedView, int groupPosition, long id)
		{
			// Returning true consumes the click, so a tap on a header expands the group and never
			// collapses it.
			lvEvaluation.ExpandGroup (groupPosition);
			return true;
		}

		#endregion

		#region Date-ScoutOn methods implementation

		public void onDateSelected()
		{
            ActivityHelper.CreateDatePickerDialog(this, OnDateSet, selectedDateTime).Show();
        }

		private void onTimeSelected()
		{
            ActivityHelper.CreateTimePickerDialog (this, OnTimeSet, selectedDateTime.Hour, selectedDateTime.Minute).Show();
		}

        private void OnDateSet (object sender, DatePickerDialog.DateSetEventArgs e)
        {
			// Picking a date keeps the time of day already chosen.
			selectedDateTime = new DateTime(e.Date.Year,e.Date.Month, e.Date.Day).Add(selectedDateTime.TimeOfDay);
            txtDate.Text = selectedDateTime.ToString ("ddd, MMM. dd");
        }

        /// <summary>
        /// Keeps the chosen day and replaces the time, dropping any seconds. For example, a value
        /// at 9:30:15 on a given day becomes 14:05:00 on that day after picking 14:05.
        /// </summary>
        private void OnTimeSet (object sender, TimePickerDialog.TimeSetEventArgs e)
        {
			selectedDateTime = selectedDateTime.Date.AddHours(e.HourOfDay).AddMinutes(e.Minute);
			txtTime.Text = selectedDateTime.ToString ("h:mm tt");
		}

		#endregion

		#region View.IOnTouchListener implementation

		/// <summary>
		/// Clears focus from the text field being edited when the background is touched. Returning
		/// false lets the touch carry on to other handlers.
		/// </summary>
		public bool OnTouch (View v, MotionEvent e)
		{
            if (CurrentFocus is EditText)
            {
                EditText temp = (EditText)CurrentFocus;
                if (temp.HasFocus)
                {
                    temp.ClearFocus();
                }
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Remembers the question, so OnActivityResult stores the photo against it, then starts the
        /// camera or gallery flow.
        /// </summary>
        public void OpenFile(int fquId, int answerId, AddPhotoType addPhotoType)
        {
            _questionId = fquId;
            StartAddPhoto(addPhotoType);
        }

        /// <summary>
        /// There are three routes. A file that exists at fil_filename opens directly. A file whose
        /// details are marked as downloaded opens from the local documents folder. Otherwise the
        /// file is downloaded from the sync server into that folder, its details are recorded as
        /// downloaded, and then it opens.
        /// </summary>
        public async void OnAttachedFileSelected(FarmFile file)
        {
            var fileDetails = FarmFileDetails.GetByFileId(file.fil_id);
            var isDownloaded = fileDetails?.fbfd_downloaded ?? false;

            var networkService = ServiceLocator.Resolve<IReachabilityService>();
            var dialogService = ServiceLocator.Resolve<IDialogService>();
            var documentService = ServiceLocator.Resolve<IDocumentNetworkService>();
            var _storageDocumentManager = ServiceLocator.Resolve<IStorageDocumentManager>();


            if (!MobileFileManager.FileExists(file.fil_filename))
            {
                // The local path has the form {database dir}Data/{account}/documents/{farm
                // id}/{file folder}/{file name}.
                string folderPath = $"{ViewModelBag.PhoneDatabaseDir}Data/" +
                          $"{ViewModelBag.AccountAccessName}/" +
                          "documents/" +
                          $"{ViewModelBag.FarmMasterId}/" +
                          $"{file.fil_folder}";

                string filePath = $"{folderPath}/{file.fil_filename}";

                if (isDownloaded)
                {
                    var storageDocumentService = new StorageDocumentProcessor();
                    storageDocumentService.Open(filePath, file.fil_description);
                }
                else
                {
                    bool isFileExist = false;
                    // With no network the user gets a toast and nothing is downloaded.
                    if (networkService.IsNetworkNotReachable())
                    {
                        dialogService.ShowToast(GetString(Resource.String.check_network_connection), 3);
                        return;
                    }

                    try
                    {
                        using (_downloadCancellationTokenSource = new CancellationTokenSource())
                        {
                            _loader.Visibility = ViewStates.Visible;
                            var url = $"{SysAppSettings.GetSettings().SyncServerUrl}/data/farm_files/{ViewModelBag.FarmMasterId}/{file.fil_filename}";

                            // The download uses the current account's access key and can be
                            // cancelled through _downloadCancellationTokenSource.
                            var stream = await documentService.DownloadFile(url, 
                                                "AgriDataMobile",
                                                SysBrireBexDBMap.GetByLogin(ViewModelBag.AccountAccessName).AccessKey,
                                                    _downloadCancellationTokenSource.Token);
                            
                            
                            // Any exception from the download or the store is swallowed, so
                            // isFileExist stays false and the file is not opened.
                            isFileExist = await _storageDocumentManager.Put(filePath, stream);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // The loader is hidden after both success and failure.
                    _loader.Visibility = ViewStates.Gone;

                    if (isFileExist)
                    {
                        // The first successful download creates a details row marked as downloaded
                        // and seen. Later ones only set the downloaded flag.
                        if (fileDetails == null)
                        {
                            fileDetails = new FarmFileDetails
                            {
                                ff_id = file.fil_id,
                                ffd_id = FarmFileDetails.GetNextId(),
                                fbfd_downloaded = true,
                                fbfd_seen = true,
                                fbfd_last_access = DateTime.UtcNow
                            };
                            fileDetails.Insert();
                        }
                        else
                        {
                            fileDetails.fbfd_downloaded = true;
                            fileDetails.Update();
                        }

                        var storageDocumentService = new StorageDocumentProcessor();
                        storageDocumentService.Open(filePath, file.fil_description);
                    }
                }
            }
            else
            {
                var storageDocumentService = new StorageDocumentProcessor();
                storageDocumentService.Open(file.fil_filename, file.fil_description);
            }
        }

        public void OnOpenFileAttachSelected(int fquId)
        {
            _questionId = fquId;
            ShowAttachScreen();
        }

        /// <summary>
        /// Opens the system file chooser for a document answer. Multiple selection follows the
        /// question's Multifile setting and defaults to allowed when there are no settings. The
        /// allowed MIME types come from the question's file types and default to the single
        /// extension "*". The result comes back to the PickFile branch of OnActivityResult.
        /// </summary>
        private void ShowAttachScreen()
        {
            const string defaultExtension = "*";
            var questionSettings = GetQuestionSettingsById(_questionId);
            var isMultifile = questionSettings?.Multifile ?? true;
            List<string> neededExtensions = new List<string>();
            if (questionSettings?.FileTypes == null || !questionSettings.FileTypes.Any())
            {
                neededExtensions.Add(defaultExtension);
            }
            else
            {
                neededExtensions = questionSettings.FileTypes.Select(x => x.Type).ToList();
            }
            ViewModelBag.CurrentFieldReport = this.fieldReport;
            Intent chooseFileIntent = new Intent(Intent.ActionGetContent);
            chooseFileIntent.PutExtra(Intent.ExtraAllowMultiple, isMultifile);
            chooseFileIntent.SetType("*/*");
            List<string> mimeTypeExtensions = new List<string>();
            foreach (var ext in neededExtensions)
            {
                var mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(ext);
                mimeTypeExtensions.Add(mimeType);
            }

            if (mimeTypeExtensions.Count > 0)
            {
                chooseFileIntent.PutExtra(Intent.ExtraMimeTypes, mimeTypeExtensions.ToArray());
            }
            Intent ii = Intent.CreateChooser(chooseFileIntent, GetString(Resource.String.addPhoto));
            // When no app can handle the chooser, the user gets a toast instead.
            if (ii.ResolveActivity(this.PackageManager) != null)
            {
                this.StartActivityForResult(ii, (int)ActivityResults.PickFile);
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.NoProgramForFileBrowsing), ToastLength.Short).Show();
            }
        }

        private void StartAddPhoto(AddPhotoType which)
        {
            MobileFileManager.CreateFarmFileFolder();
            switch (which)
            {
                // The camera route first checks that some app can take pictures, then goes through
                // the base class camera permission check with the photo cache directory.
                case AddPhotoType.FromCamera:

                    if (AndroidUtility.IsThereAnAppToTakePictures(this.PackageManager))
                    {
                        ViewModelBag.CurrentFieldReport = this.fieldReport;
                        CheckCameraPermission(PhotoProcessUtil.CacheDir);
                    }
                    else
                    {
                        Toast.MakeText(this, GetString(Resource.String.NoCameraAvailable), ToastLength.Short).Show();
                    }
                    break;
                case AddPhotoType.FromGallery:
                    // On API level 33 and above the gallery route goes through the media
                    // permission check and returns. Below that level it opens the picker directly.
                    if ((int)Build.VERSION.SdkInt >= 33)
                    {
                        CheckStorageMediaPermission();
                        return;
                    }
                    this.SelectPhoto();
                    break;
            }
        }

        /// <summary>
        /// The outer try logs any failure, so an error while handling a result never reaches the
        /// caller.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);
                if (requestCode == (int)ActivityResults.SelectPhoto || requestCode == (int)ActivityResults.TakePhotoWithCamera)
                {
                    var q = GetQuestionSettingsById(_questionId);
                    var allowMultiple = q?.Multifile ?? true;

                    // For a question that allows one file only, its existing photos for this
                    // report are deleted before the new one is stored.
                    if (!allowMultiple)
                    {
                        PhotoProcessUtil.DeleteReportPhotos(ViewModelBag.FarmMasterId, reportId, _questionId);
                    }

                    // Photos and documents go into a per-report folder named by the report's
                    // Sys_Row_Id under the farm's data directory.
                    MobileFileManager.CreateFieldReportDataDir(fieldReport.Sys_Row_Id);
                    var destinationDirectory = $"{ViewModelBag.PhoneDataDir}{ViewModelBag.FarmMasterId}/" + fieldReport.Sys_Row_Id + "/";
                    if (requestCode == (int)ActivityResults.TakePhotoWithCamera)
                    {
                        // The camera wrote its image to BitmapUtils.TempFile, and this moves it
                        // into the report folder, tagged to the question.
                        PhotoProcessUtil.PhotoTakenFromCameraFromActivity(this, BitmapUtils.TempFile, destinationDirectory, null, reportId, _questionId, "QUESTION_PHOTO");
                        adaptor.NotifyDataSetChanged();
                    }
                    else if (requestCode == (int)ActivityResults.SelectPhoto)
                    {
                        try
                        {
                            if (data == null)
                            {
                                return;
                            }

                            MobileFileManager.CreateDir(destinationDirectory);

                            var imageUri = data.Data;
                            // A multi-selection arrives in ClipData, and a single pick only in
                            // Data.
                            if (data.ClipData != null)
                            {
                                for (int i = 0; i < data.ClipData.ItemCount; i++)
                                {
                                    // mimeType receives the image path from GetPathToImage. When
                                    // that is null, it falls back to a URI built from the last
                                    // path segment. A value containing "http" is treated as a web
                                    // image, and anything else is read as a stream through the
                                    // content resolver.
                                    var mimeType = BitmapUtils.GetPathToImage(this, data.ClipData?.GetItemAt(i).Uri) ?? new System.Uri(data.ClipData?.GetItemAt(i).Uri.LastPathSegment).AbsoluteUri;
                                    if (mimeType.Contains("http"))
                                    {
                                        PhotoProcessUtil.PhotoSelectedFromWeb(destinationDirectory, mimeType, null, reportId, _questionId, "QUESTION_PHOTO");
                                    }
                                    else
                                    {
                                        var stream = this.ContentResolver.OpenInputStream(data.ClipData.GetItemAt(i).Uri);
                                        PhotoProcessUtil.PhotoSelectedFromGallery(destinationDirectory, mimeType, stream, null, reportId, _questionId, "QUESTION_PHOTO");
                                    }
                                }
                            }
                            else
                            {
                                var mimeType = BitmapUtils.GetPathToImage(this, imageUri) ?? new System.Uri(imageUri.LastPathSegment).AbsoluteUri;
                                if (mimeType.Contains("http"))
                                {
                                    PhotoProcessUtil.PhotoSelectedFromWeb(destinationDirectory, mimeType, null, reportId, _questionId, "QUESTION_PHOTO");
                                }
                                else
                                {
                                    var stream = this.ContentResolver.OpenInputStream(data.Data);
                                    PhotoProcessUtil.PhotoSelectedFromGallery(destinationDirectory, mimeType, stream, null, reportId, _questionId, "QUESTION_PHOTO");
                                }
                            }
                            adaptor.NotifyDataSetChanged();

                        }
                        catch (Exception ex)
                        {
                            BraverixLogger.DefaultLogger.LogException(ex);
                        }
                    }
                }
                else if (requestCode == (int)ActivityResults.PickFile)
                {
                    try
                    {
                        if (data == null)
                        {
                            return;
                        }
                        var destinationDirectory = $"{ViewModelBag.PhoneDataDir}{ViewModelBag.FarmMasterId}/" + fieldReport.Sys_Row_Id + "/";
                        MobileFileManager.CreateDir(destinationDirectory);

                        if (data.ClipData != null)
                        {
                            // Each picked document gets its extension from the MIME type the
                            // content resolver reports and its display name from GetFileName.
                            // Items whose path contains "http" are skipped.
                            for (int i = 0; i < data.ClipData.ItemCount; i++)
                            {
                                var imageUri = data.ClipData.GetItemAt(i).Uri;
                                var mimeType = new System.Uri(imageUri.Path).AbsoluteUri;

                                string mimeExtension = this.ContentResolver.GetType(imageUri);
                                var extension = MimeTypeMap.Singleton.GetExtensionFromMimeType(mimeExtension);
                                var originalName = GetFileName(imageUri);

                                if (!mimeType.Contains("http"))
                                {
                                    var stream = this.ContentResolver.OpenInputStream(data.ClipData.GetItemAt(i).Uri);
                                    SaveDocument(destinationDirectory, stream, _questionId, extension, originalName);
                                }
                            }
                        }
                        else
                        {
                            var imageUri = data.Data;
                            if (!imageUri.Path.Contains("http"))
                            {
                                var mimeType = this.ContentResolver.GetType(imageUri);
                                var extension = MimeTypeMap.Singleton.GetExtensionFromMimeType(mimeType);
                                var originalName = GetFileName(imageUri);
                                var stream = this.ContentResolver.OpenInputStream(data.Data);
                                SaveDocument(destinationDirectory, stream, _questionId, extension, originalName);
                            }
                        }
                        // The adaptor is refreshed so the new attachments show under their
                        // question.
                        adaptor.NotifyDataSetChanged();

                    }
                    catch (Exception ex)
                    {
                        BraverixLogger.DefaultLogger.LogException(ex);
                    }

                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Copies the stream into a new file named with a fresh GUID plus the extension, then
        /// records it as a question document for this report. For example, the extension "pdf"
        /// gives "{guid}.pdf" and a stored ext of "pdf". If no extension is known, the name ends in
        /// a bare period, HasExtension is false and ext falls back to the empty mimeExtension.
        /// </summary>
        private void SaveDocument(string currentDirectory, Stream imageStream, int? questionId, string mimeExtension, string originalName)
        {
            var file = new Java.IO.File(currentDirectory, String.Format(System.Guid.NewGuid().ToString() + "." + mimeExtension));
            using (var bitmapOutputStream = new FileStream(file.AbsolutePath, FileMode.Create))
            {

                MobileFileManager.CopyStream(imageStream, bitmapOutputStream);
            }

            string ext = System.IO.Path.HasExtension(file.AbsolutePath) ? System.IO.Path.GetExtension(file.AbsolutePath).Replace(".", "") : mimeExtension;
            FarmFile newFile = new FarmFile
            {
                fil_fld_id = null,
                fil_type = "QUESTION_DOCUMENT",
                fil_fqu_id = questionId,
                fil_crop_year = ViewModelBag.CropYear,
                fil_ref_id = reportId,
                fil_name = file.AbsolutePath,
                fil_filename = file.AbsolutePath,
                fil_description = originalName,
                fil_frm_id = ViewModelBag.FarmMasterId,
                fil_file_ext = ext
            };
            // The file is linked to a field only when one is selected. Otherwise fil_fld_id stays
            // null.
            if (ViewModelBag.FieldDetailId != 0)
            {
                newFile.fil_fld_id = ViewModelBag.FieldDetailId;
            }
            newFile.Insert();
        }

        /// <summary>
        /// Searches the questions of all groups for the first one with the id. It returns null when
        /// the question or its settings are missing, and callers then treat that as "multiple files
        /// allowed, any type".
        /// </summary>
        private FieldReportQuestionSettingsDetail GetQuestionSettingsById(int questionId)
        {
            return questions.SelectMany(x => x).FirstOrDefault(x => x.Id == questionId)?.QuestionSettings?.Settings;
        }

        private void DeleteIfNew()
        {
            // Only a report that counts as new is removed: one opened with no id, or a copy after
            // GetData reset the bag's id. This loop itself only deletes the stored files of this
            // report's attachments whose fil_id is below zero. After that the report row is
            // deleted.
            if (ViewModelBag.FieldReportId == 0)
            {
                var files = FarmFile.GetByFarmIdAndRefId(ViewModelBag.FarmMasterId, fieldReport.Id);
                foreach (var file in files)
                {
                    if (file.fil_id < 0)
                    {
                        MobileFileManager.DeleteFile(file.fil_filename);
                    }
                }

                fieldReport.Delete();
            }
        }

        public override void SelectPhoto()
        {
            var q = GetQuestionSettingsById(_questionId);
            var allowMultiple = q?.Multifile ?? true;
            const string defaultExtension = "*";
            List<string> neededExtensions = new List<string>();
            if (q?.FileTypes == null || !q.FileTypes.Any())
            {
                neededExtensions.Add(defaultExtension);
            }
            else
            {
                neededExtensions = q.FileTypes.Select(x => x.Type).ToList();
            }
            ViewModelBag.CurrentFieldReport = this.fieldReport;
            var imageIntent = new Intent();
            imageIntent.SetAction(Intent.ActionPick);
            imageIntent.PutExtra(Intent.ExtraAllowMultiple, allowMultiple);
            var uri = Android.Net.Uri.Parse(PhotoProcessUtil.CacheDir);
            foreach (var ext in neededExtensions)
            {
                imageIntent.SetDataAndType(uri, "image/" + ext);
            }
            if (imageIntent.ResolveActivity(this.PackageManager) != null)
            {
                this.StartActivityForResult(imageIntent, (int)ActivityResults.SelectPhoto);

            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.NoProgramForFileBrowsing), ToastLength.Short).Show();
            }
        }
    }
}
