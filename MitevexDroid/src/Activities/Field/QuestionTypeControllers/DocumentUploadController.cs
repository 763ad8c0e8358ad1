/*
 * Shows the farm files attached to one field report answer, and lets the user open them, delete
 * them or start attaching a new one. The controller finds its views in the given layout, loads the
 * files that match the current farm, the answer's report and the question, and hands that list to
 * DocumentListAdapter. Each row's ViewHolder sends taps back through IdeleteHandler to the
 * controller. The controller then opens the file through the uploader screen, or removes it from
 * storage, from the list and from its record. Attaching a file is passed to the uploader screen by
 * question id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Android.Widget;
using Braverix.CoreUi;
using Mitevex.Core.DataModel;
using System.Threading;
using Mitevex.Droid.Util;
using BraverixLogger = Mitevex.Core.BraverixLogger;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    public class DocumentUploadController : IDisposable, IdeleteHandler
    {
        readonly FieldReportQuestionViewModel question;
        readonly FieldReportQuestionAnswerViewModel answer;
        private ListView documentItemListView;
        /// <summary>
        /// Screen that handles picking and viewing files; the controller only forwards the question
        /// id or the chosen file to it.
        /// </summary>
        private readonly IFileUploaderScreen _uploaderScreen;
        private Activity activity;
        private View view; 
        private ImageButton ibAttachDoc;
        private CancellationTokenSource _downloadCancellationTokenSource;
        private bool isLoading = false;
        /// <summary>
        /// This same list instance is held by _adapter, so a deletion changes both before the
        /// adapter is refreshed.
        /// </summary>
        private List<FarmFile> farmFiles;
        private DocumentListAdapter _adapter;

        /// <summary>
        /// Init must run before Bind, because DisplayDocuments sets the adapter on the list view
        /// that Init looks up. The accessType argument is not stored.
        /// </summary>
        public DocumentUploadController(Activity activity, View view, AccessType accessType, FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer, IFileUploaderScreen uploaderScreen)
        {
            this.view = view;
            this.activity = activity;
            this.question = question;
            this.answer = answer;
            _uploaderScreen = uploaderScreen;
            Init();
            Bind();
        }

        void Init()
        {
            ibAttachDoc = view.FindViewById<ImageButton>(Resource.Id.ibAttachDoc);
            ibAttachDoc.Click += IbAttachDocOnClick;
            documentItemListView = Mitevex.Droid.Util.ActivityHelper.HookUpListView(view, ItemSelected);
        }

        private async void ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
        }
        
        private void IbAttachDocOnClick(object sender, EventArgs e)
        {
            // The question id lets the uploader screen link the new attachment to this question;
            // this click does not reload the list shown here.
            _uploaderScreen.OnOpenFileAttachSelected(question.Id);
        }

        void Bind()
        {
            DisplayDocuments();
        }

        /// <summary>
        /// Files are filtered by farm, report and question together, so the same question on
        /// another report shows a different list. A failure while loading or binding is logged, and
        /// the list view keeps whatever adapter it had before.
        /// </summary>
        private void DisplayDocuments()
        {
            try
            {
                farmFiles = FarmFile.GetByFarmAndRefAndQuestionId(ViewModelBag.FarmMasterId, answer.FieldReportId, question.Id);
                _adapter = new DocumentListAdapter(activity, farmFiles, this);
                documentItemListView.Adapter = _adapter;
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Detaches the click handlers so the views stop calling back into this controller after
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            ibAttachDoc.Click -= IbAttachDocOnClick;
            documentItemListView.ItemClick -= ItemSelected;
        }

        /// <summary>
        /// Deletes the stored file by its file name, drops the entry from the shared list, deletes
        /// its record, and then calls NotifyDataSetChanged so the list view redraws without that
        /// row.
        /// </summary>
        public void OnFarmFileDeleted(FarmFile file)
        {
            MobileFileManager.DeleteFile(file.fil_filename);
            farmFiles.Remove(file);
            _adapter.Documents = farmFiles;
            file.Delete();
            _adapter.NotifyDataSetChanged();
        }
        
        public void OnFarmFileOpened(FarmFile file)
        {
            _uploaderScreen.OnAttachedFileSelected(file);
        }
    }
    
    /// <summary>
    /// Adapter over the file list; each row shows a link with the file's description and a delete
    /// button, and both report to the IdeleteHandler.
    /// </summary>
    public class DocumentListAdapter : BaseAdapter<FarmFile>
    {
        Activity context;
        public List<FarmFile> Documents;
        public string FontToUse = "OpenSans-Regular.ttf";
        private IdeleteHandler Handler;

        public DocumentListAdapter(Activity context, List<FarmFile> files, IdeleteHandler handler)
        {
            this.context = context;
            this.Documents = files;
            Handler = handler;
        }

        public override long GetItemId(int position)
        {
            // Row ids come from the file's fil_id, so they follow the record and not the row
            // position.
            return Documents[position].fil_id;
        }

        public override FarmFile this[int position]
        {
            get { return Documents[position]; }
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
            get { return Documents.Count; }
        }

        /// <summary>
        /// Rows are recycled. A new layout and ViewHolder are built only when convertView is null,
        /// and the holder is kept in the view's Tag so later calls just rebind it to the file at
        /// this position.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Documents[position];
            ViewHolder holder;
            var view = convertView;
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.DocumentListItem, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, context);
                view.Tag = holder;
            }

            holder = (ViewHolder) view.Tag;
            holder.Bind(item, context, Documents[position], Handler);
            return view;
        }

        /// <summary>
        /// Click listener for both the link text and the delete button of one row; it keeps the
        /// file the row was last bound to.
        /// </summary>
        private class ViewHolder : Java.Lang.Object, View.IOnClickListener
        {
            TextView txtHeader;
            ImageButton deleteButton;
            private IdeleteHandler Handler;
            private FarmFile _file;

            public void Initialize(View view, string fontToUse, Activity activity)
            {
                txtHeader = view.FindViewById<TextView>(Resource.Id.txtFileLink);
                deleteButton = view.FindViewById<ImageButton>(Resource.Id.ibDelete);
                deleteButton.SetOnClickListener(this);
                txtHeader.SetOnClickListener(this);
                PhotoProcessUtil.SetPhotoIcon(activity, deleteButton, TabsFontIconSymbols.Delete, Resource.Color.primary_color);
            }

            /// <summary>
            /// Holders are reused, so _file and Handler are reassigned on every bind and clicks act
            /// on the row's current file. Only the file name part of fil_description is shown: a
            /// description of docs/report.pdf shows as report.pdf.
            /// </summary>
            public void Bind(FarmFile item, Context context, FarmFile file, IdeleteHandler handler)
            {
                _file = file;
                txtHeader.PaintFlags |= Android.Graphics.PaintFlags.UnderlineText;
                txtHeader.Text = Path.GetFileName(file.fil_description);
                Handler = handler;
            }
            
            /// <summary>
            /// Only the delete button and the link text have this listener, so a click that is not
            /// on ibDelete opens the file.
            /// </summary>
            public void OnClick(View v)
            {
                if (v.Id == Resource.Id.ibDelete)
                {
                    Handler.OnFarmFileDeleted(_file);
                    return;
                }
                Handler.OnFarmFileOpened(_file);
            }
        }
    }
}
