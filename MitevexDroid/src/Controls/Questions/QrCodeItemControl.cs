/*
 * Edits a text answer by typing or by scanning a code, keeping the question's AnswerText in step
 * with the text field. Init inflates the layout, prepares the barcode scanner library and shows
 * the scan button according to the question's settings. Attaching to the window wires the button
 * and the text watcher. A scan comes either from the camera through StartScan or as a string
 * through ScanReport. Both write into the same text field, whose change handler copies the text
 * into the answer and marks it changed.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Activities.PlantSurvey;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using ZXing.Mobile;
using Android.App;
using Newtonsoft.Json;


namespace Mitevex.Droid.Controls.Questions
{
    public class QrCodeItemControl : LinearLayout
    {
        private readonly CollectionQuestionViewModel _question;
        private readonly ICameraPermission _cameraPermission;

        private ImageButton _ibScanQr;
        private EditText _etBagId;
        private NautizScannerHelper scannerHelper;
        private Activity activity;

        #region Constructors
        public QrCodeItemControl(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        { Init(); }
        public QrCodeItemControl(Activity context, CollectionQuestionViewModel question,
            ICameraPermission cameraPermission, NautizScannerHelper scannerHelper) : base(context)
        {
            _question = question;
            _cameraPermission = cameraPermission;
            this.scannerHelper = scannerHelper;
            activity = context;
            Init();
        }
        public QrCodeItemControl(Context context, IAttributeSet attrs) : base(context, attrs)
        { Init(); }
        public QrCodeItemControl(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        { Init(); }
        public QrCodeItemControl(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        { Init(); }
        #endregion

        /// <summary>
        /// Every child is stretched over the whole control, sized from the given bounds. For
        /// example, with l = 0 and r = 320, each child is 320 wide starting at 0.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int childIndex = 0; childIndex < ChildCount; childIndex++)
                GetChildAt(childIndex).Layout(0, 0, r - l, b - t);
        }
        private void Init()
        {
            Activity activity = (Activity)Context;

            View view = LayoutInflater
                .From(this.Context)
                .Inflate(Resource.Layout.QrCodeItemControl, this, true);

            // The ZXing scanner is initialized with the application here, ahead of any scan.
            MobileBarcodeScanner.Initialize(activity.Application);

            _ibScanQr = view.FindViewById<ImageButton>(Resource.Id.ibScanQr);
            _ibScanQr.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(activity, '\uEA22'.ToString()));

            _etBagId = view.FindEditText(Resource.Id.etBagId);
            // The text is set before the text watcher is attached in OnAttachedToWindow, so
            // restoring the saved answer does not mark it changed. A null Answer leaves the field
            // empty.
            _etBagId.Text = _question.Answer?.AnswerText;

            // With no settings the button keeps the visibility given in the layout; otherwise the
            // QrCode flag shows or hides it.
            if (!string.IsNullOrEmpty(_question.Settings))
            {
                var settings = JsonConvert.DeserializeObject<CollectionQuestionViewModel.QrCodeSettings>(_question.Settings);
                _ibScanQr.Visibility = settings.QrCode ? ViewStates.Visible : ViewStates.Gone;
            }
        }
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Removing the handler first means repeated attaches leave a single click
            // subscription.
            _ibScanQr.Click -= IbScanQrOnClick;
            _ibScanQr.Click += IbScanQrOnClick;

            _etBagId.TextChanged += EtBagIdOnTextChanged;
        }
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            _ibScanQr.Click -= IbScanQrOnClick;

            _etBagId.TextChanged -= EtBagIdOnTextChanged;
        }

        private async void IbScanQrOnClick(object sender, EventArgs e)
        {
            await StartScan();

        }

        private async Task StartScan()
        {

            // On a Nautiz device the hardware scanner is opened and no result comes back in this
            // method; ScanReport is the entry point that takes a scanned string.
            if (scannerHelper.isNautizPhone == true)
            {
                scannerHelper.OpenScanner();

            }
            else
            {
                // If camera permission is refused, nothing is scanned and the field is left as it
                // was.
                if (await _cameraPermission.CheckPermission())
                {
                    MobileBarcodeScanner scanner = new MobileBarcodeScanner();

                    ZXing.Result result = await scanner.Scan();

                    // A cancelled scan or empty text leaves the answer untouched, and a code equal
                    // to the current text is not applied again.
                    if (result != null && !string.IsNullOrEmpty(result.Text))
                    {
                        if (result.Text != _etBagId.Text)
                        {
                            // While the control is attached, setting the text also fires
                            // EtBagIdOnTextChanged, which copies the text into AnswerText.
                            _etBagId.Text = result.Text;
                            _question.Answer.WasChanged = true;
                        }
                    }

                }
            }
           
        }

        internal void ScanReport(string result)
        {
            // Follows the same rules as the camera path: null or empty input is ignored, and an
            // unchanged value does not mark the answer.
            if (result != null && !string.IsNullOrEmpty(result))
            {
                if (result != _etBagId.Text)
                {
                    _etBagId.Text = result;
                    _question.Answer.WasChanged = true;
                }
            }
        }

        /// <summary>
        /// Every edit, typed or scanned, overwrites AnswerText with the whole field and sets
        /// WasChanged, even when the text returns to its earlier value.
        /// </summary>
        private void EtBagIdOnTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            _question.Answer.AnswerText = _etBagId.Text;
            _question.Answer.WasChanged = true;
        }
    }
}
