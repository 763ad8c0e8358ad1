/*
 * Shows one field report question in a recycled row and wires up the answer controller that
 * matches its type. Bind first disposes earlier controllers and hides every answer section, then
 * switches on TypeId to show one section and create its controller with the question, the answer
 * and the access type. LayoutSelected, attached to the root layout in Initialize, forwards to the
 * controller for the bound type, so Initialize must run before Bind and Bind before any selection.
 * For farm bin transaction questions, the lots of ViewModelBag.CurrentBin decide between a
 * free-text inline editor and a lot dropdown, and both Bind and LayoutSelected query them.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.Field.QuestionTypeControllers;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using AndroidX.Core.Content;
using static Mitevex.Droid.Activities.Adaptors.DynamicChildViewHolder;
using Mitevex.Core.Util;
using System;
using System.Linq;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Extends Java.Lang.Object so that it can be stored in a View.Tag.
    /// </summary>
    public class DynamicChildViewHolder : Java.Lang.Object
    {
        /// <summary>
        /// Set from Bind's last argument, which defaults to Horizontal, and kept so callers can
        /// read it back.
        /// </summary>
        public ViewType ItemViewType { get; private set; }

        TextView tvQuestion;
        TextView tvInstruction;
        /// <summary>
        /// Holds the question from the last Bind. LayoutSelected switches on its TypeId, so it is
        /// null until Bind has run.
        /// </summary>
        private FieldReportQuestionViewModel fieldReportQuestion;
        /// <summary>
        /// There is one field per question type. After Bind, only the controller for the bound type
        /// is newly created, and that is the one LayoutSelected calls.
        /// </summary>
        private IntegerController integerController;
        TextOnlyController textOnlyController;
        FileUploadController fileUploadController;
        DocumentUploadController documentUploadController;
        RadioButtonController radioButtonController;
        DropDownController dropDownController;
        NumericWithUnitsController numericWithUnitsController;
        DateController dateController;
        InLineEditorController inLineEditorController;
        ViewGroup llRootLayout;
        IFileUploaderScreen _fileUploaderScreen;

        public void Initialize(View view, string fontToUse, IFileUploaderScreen fileUploaderScreen)
        {
            tvQuestion = view.FindViewById<TextView>(Resource.Id.tvQuestion);
            tvInstruction = view.FindViewById<TextView>(Resource.Id.tvInstruction);

            tvQuestion.SetFont(fontToUse);
            // The instruction view is optional in the layout, so every use of it checks for null.
            if (tvInstruction != null)
                tvInstruction.SetFont(fontToUse);

            // LayoutSelected is handed to HookUpView as the action for the root layout. The lambda
            // calls whichever question is bound at the moment it fires.
            llRootLayout = (view.HookUpView(() => LayoutSelected(), Resource.Id.llRootLayout) as LinearLayout);
            _fileUploaderScreen = fileUploaderScreen;
        }

        public void Bind(FieldReportQuestionViewModel fieldReportQuestion, FieldReportQuestionAnswerViewModel answer, Activity context, View view, AccessType accessType, ViewType itemViewType = ViewType.Horizontal)
        {
            ItemViewType = itemViewType;
            this.fieldReportQuestion = fieldReportQuestion;

            tvQuestion.Text = fieldReportQuestion.Question;

            if (tvInstruction != null)
            {
                // An empty or null instruction collapses the view so that it takes no space.
                tvInstruction.Visibility = string.IsNullOrEmpty(fieldReportQuestion.Instruction) ? ViewStates.Gone : ViewStates.Visible;
                tvInstruction.Text = fieldReportQuestion.Instruction;
            }

            // Rows are reused, so the sections and controllers left from a previous question are
            // cleared before the new type is shown.
            HideAllControllerViews(view);

            switch (fieldReportQuestion.TypeId)
            {
                case (int)QuestionType.Integer:
                    view.FindViewById<View>(Resource.Id.qt_integer_vertical).Visibility = ViewStates.Visible;
                    // Integer passes only a minimum of 0, while Integer2 below passes a range of 0
                    // to 100.
                    integerController = new IntegerController(context, view.FindViewById(Resource.Id.qt_integer_vertical), accessType, fieldReportQuestion, answer, min: 0);
                    break;
                case (int)QuestionType.FileUpload2:
                    ImageView fileImg = view.FindViewById<ImageView>(Resource.Id.ib_file_upload);
                    // The upload icon may be absent from some layouts. When present, it is shown
                    // and tinted with the app's main colour using SrcAtop.
                    if (fileImg != null)
                    {
                        fileImg.Visibility = ViewStates.Visible;
                        Color fileImgcolor = new Color(ContextCompat.GetColor(context, Resource.Color.mainColor));
                        fileImg.SetColorFilter(fileImgcolor, PorterDuff.Mode.SrcAtop);
                    }
                    view.FindViewById<View>(Resource.Id.qt_file_upload).Visibility = ViewStates.Visible;
                    // Unlike the other types, the upload controllers get the whole row view plus
                    // the file uploader screen stored by Initialize.
                    fileUploadController = new FileUploadController(context, view, accessType, fieldReportQuestion, answer, _fileUploaderScreen);
                    break;
                case (int)QuestionType.DocumentUpload:
                    ImageButton docuImg = view.FindViewById<ImageButton>(Resource.Id.dbtn_document_upload);
                    if (docuImg != null)
                    {
                        docuImg.Visibility = ViewStates.Visible;
                        Color docuImgcolor = new Color(ContextCompat.GetColor(context, Resource.Color.mainColor));
                        docuImg.SetColorFilter(docuImgcolor, PorterDuff.Mode.SrcAtop);
                    }
                    view.FindViewById<View>(Resource.Id.qt_docu_upload).Visibility = ViewStates.Visible;
                    documentUploadController = new DocumentUploadController(context, view, accessType, fieldReportQuestion, answer, _fileUploaderScreen);
                    break;
                case (int)QuestionType.TextOnly:
                    // TextOnly and Date share the same short-text stub; only the controller
                    // created for it differs.
                    view.FindViewById<View>(Resource.Id.si_vertical_shorttext_stub).Visibility = ViewStates.Visible;
                    textOnlyController = new TextOnlyController(context, view.FindViewById(Resource.Id.si_vertical_shorttext_stub), accessType, fieldReportQuestion, answer);
                    break;
                case (int)QuestionType.Radio:
                    view.FindViewById<View>(Resource.Id.qt_radio_vertical).Visibility = ViewStates.Visible;
                    // Radio and dropdown options are loaded from the stored options for this
                    // question's Id.
                    radioButtonController = new RadioButtonController(context, view.FindViewById(Resource.Id.qt_radio_vertical), accessType, FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(fieldReportQuestion.Id, false), fieldReportQuestion, answer);
                    break;
                case (int)QuestionType.Dropdown:
                    view.FindViewById<View>(Resource.Id.qt_dropdown).Visibility = ViewStates.Visible;
                    var options = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(fieldReportQuestion.Id, false);
                    dropDownController = new DropDownController(
                        context, 
                        view.FindViewById(Resource.Id.qt_dropdown), 
                        accessType, 
                        options, 
                        fieldReportQuestion, 
                        answer,
                        onOptionSelected: (FieldReportQuestionAnswerViewModel a, int index, string selectedText) =>
                        {
                            return selectedText;
                        },
                        null);
                    break;
                case (int)QuestionType.NumericWithUnits:
                    view.FindViewById<View>(Resource.Id.si_numeric_with_unit_vertical).Visibility = ViewStates.Visible;
                    numericWithUnitsController = new NumericWithUnitsController(context, view.FindViewById(Resource.Id.si_numeric_with_unit_vertical), accessType, fieldReportQuestion, answer);
                    break;
                case (int)QuestionType.Date:
                    view.FindViewById<View>(Resource.Id.si_vertical_shorttext_stub).Visibility = ViewStates.Visible;
                    dateController = new DateController(context, view.FindViewById(Resource.Id.si_vertical_shorttext_stub), accessType, fieldReportQuestion, answer);
                    break;
                case (int)QuestionType.Integer2:
                    view.FindViewById<View>(Resource.Id.qt_integer_vertical).Visibility = ViewStates.Visible;
                    integerController = new IntegerController(context, view.FindViewById(Resource.Id.qt_integer_vertical), accessType, fieldReportQuestion, answer, max: 100, min: 0);
                    break;
                case (int)QuestionType.FarmBinTransactionAutoType:
                    // The lots for the current bin decide the editor: none gives the inline
                    // editor, and one or more give a dropdown of lots.
                    var lots = new FarmBinTransactionViewModel().GetLotGroupsByBinId(ViewModelBag.CurrentBin.Id, false);
                    
                    if (lots.Count == 0)
                    {
                        view.FindViewById<View>(Resource.Id.llAnswerWrapperInlineEditor).Visibility = ViewStates.Visible;
                        inLineEditorController = new InLineEditorController(context,
                            view.FindViewById(Resource.Id.llAnswerWrapperInlineEditor),
                            accessType,
                            fieldReportQuestion,
                            answer);
                    }
                    else
                    {
                        int order = 0;
                        var lotsString = UtilHelper.GetLotItemsForSelection(lots, context.GetString(Resource.String.None));
                        var fieldReportQuestionOptions = FieldReportQuestionOptionViewModel.GetFieldReportQuestionsOptionByQuestionId(fieldReportQuestion.Id, false);
                        // All lot options share the Id of the first stored option for this
                        // question, or 0 if it has none. The lot itself travels as the option
                        // text.
                        var optionId = 0;
                        
                        if (fieldReportQuestionOptions.Count > 0)
                        {
                            optionId = fieldReportQuestionOptions[0].Id;
                        }
                        // ToList runs the projection at once, so the captured order counter
                        // numbers the options 0, 1, 2 and so on in list order.
                        var lotOptions = lotsString.Select(x => new LotOptionViewModel
                        {
                            Id = optionId,
                            Description = x,
                            QuestionId = fieldReportQuestion.Id,
                            Order = order++,
                            Score = 0
                        }).ToList<IFieldReportQuestionOptionViewModel>();

                        Android.Views.View dropdown = view.FindViewById(Resource.Id.qt_dropdown);

                        Func<bool> canChangeSelection = null;
                        // With exactly one lot, the answer is pre-filled and locked when it is
                        // empty or already equals that lot. For lot "A", an empty answer becomes
                        // "A" and cannot be changed. An answer of "B" is left as it is and stays
                        // changeable, because canChangeSelection stays null.
                        if (lots.Count == 1)
                        {
                            var onlyLot = lots.First().Lot;
                            if (string.IsNullOrEmpty(answer.Text) || onlyLot.Equals(answer.Text))
                            {
                                answer.Text = onlyLot;
                                canChangeSelection = () => false;
                            }
                        }

                        dropdown.Visibility = ViewStates.Visible;
                        dropDownController = new DropDownController(
                            context,
                            view.FindViewById(Resource.Id.qt_dropdown),
                            accessType,
                            lotOptions,
                            fieldReportQuestion,
                            answer,
                            onOptionSelected: (FieldReportQuestionAnswerViewModel a, int index, string selectedText) =>
                            {
                                // The selected index is mapped back into lots. That lot is written
                                // into the answer when one is given, and it is also returned for
                                // display.
                                var selectedLot = lots[index].Lot;
                                if (a != null)
                                {
                                    a.Text = selectedLot;
                                }
                                return selectedLot;
                            },
                            canChangeSelection);
                    }
                    break;
                // Unknown type ids leave every section hidden and create no controller.
                default:
                    break;
            }
        }

        private void HideAllControllerViews(View view)
        {
            // Each disposed controller is set to null so that a later clearing pass never disposes
            // it a second time.
            integerController?.Dispose(); integerController = null;
            radioButtonController?.Dispose(); radioButtonController = null;
            fileUploadController?.Dispose(); fileUploadController = null;
            documentUploadController?.Dispose(); documentUploadController = null;
            inLineEditorController?.Dispose(); inLineEditorController = null;

            view.FindViewById(Resource.Id.qt_integer_vertical).Visibility = ViewStates.Gone;
            view.FindViewById(Resource.Id.si_vertical_shorttext_stub).Visibility = ViewStates.Gone;
            view.FindViewById(Resource.Id.qt_radio_vertical).Visibility = ViewStates.Gone;
            view.FindViewById(Resource.Id.qt_dropdown).Visibility = ViewStates.Gone;
            view.FindViewById(Resource.Id.si_numeric_with_unit_vertical).Visibility = ViewStates.Gone;
            view.FindViewById(Resource.Id.qt_file_upload).Visibility = ViewStates.Gone;
            view.FindViewById(Resource.Id.qt_integer_vertical).Visibility = ViewStates.Gone;
            view.FindViewById(Resource.Id.qt_docu_upload).Visibility = ViewStates.Gone;
           
            // These views exist only in some layouts, so each is checked for null before it is
            // hidden.
            var inlineView = view.FindViewById(Resource.Id.llAnswerWrapperInlineEditor);
            if (inlineView != null) { inlineView.Visibility = ViewStates.Gone; }
            var fileUploadImgView = view.FindViewById(Resource.Id.ib_file_upload);
            if (fileUploadImgView != null) { fileUploadImgView.Visibility = ViewStates.Gone; }
            var docuImgView = view.FindViewById<ImageView>(Resource.Id.dbtn_document_upload);
            if (docuImgView != null) { docuImgView.Visibility = ViewStates.Gone; }
        }

        public void LayoutSelected()
        {
            // This dispatch mirrors the switch in Bind and relies on Bind having created the
            // controller for the same question.
            switch (fieldReportQuestion.TypeId)
            {
                case (int)QuestionType.Integer:
                    integerController.LayoutSelected();
                    break;
                case (int)QuestionType.Integer2:
                    integerController.LayoutSelected();
                    break;
                case (int)QuestionType.TextOnly:
                    textOnlyController.LayoutSelected();
                    break;
                case (int)QuestionType.Radio:
                    radioButtonController.LayoutSelected();
                    break;
                case (int)QuestionType.Dropdown:
                    dropDownController.LayoutSelected();
                    break;
                case (int)QuestionType.NumericWithUnits:
                    numericWithUnitsController.LayoutSelected();
                    break;
                case (int)QuestionType.Date:
                    dateController.LayoutSelected();
                    break;
                case (int)QuestionType.FarmBinTransactionAutoType:
                    // The lots are fetched again so that the same branch as in Bind is taken: the
                    // inline editor when the bin has none, otherwise the dropdown.
                    var results = new FarmBinTransactionViewModel().GetLotGroupsByBinId(ViewModelBag.CurrentBin.Id, false);

                    if (results.Count == 0)
                    {
                        inLineEditorController.LayoutSelected();
                    }
                    else
                    {
                        dropDownController.LayoutSelected();
                    }
                    break;
                // Upload types and unknown ids do nothing when the row is selected.
                case (int)QuestionType.FileUpload2:
                case (int)QuestionType.DocumentUpload:
                default:
                    break;
            }
        }

        /// <summary>
        /// These are the row layout kinds that Bind accepts; the value is only stored in
        /// ItemViewType.
        /// </summary>
        public enum ViewType
        {
            Horizontal,
            Vertical,
            VerticalWithPhotos
        }
    }
}
