using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The names the question row adaptors use for FieldReportQuestion.TypeId, the type ids of
    /// FieldReportQuestionTypeValue (13, the bin lot type, is the one DropDownController checks).
    /// Free text and numeric tests of the storage evaluations are the text-only and integer
    /// questions, the other two types shown in a vertical row.
    /// </summary>
    public enum QuestionType
    {
        TextOnly = (int)FieldReportQuestionTypeValue.TextOnly,
        Radio = (int)FieldReportQuestionTypeValue.RadioButton,
        Dropdown = (int)FieldReportQuestionTypeValue.DropDownList,
        Integer = (int)FieldReportQuestionTypeValue.Integer,
        NumericWithUnits = (int)FieldReportQuestionTypeValue.NumericWithUnits,
        Date = (int)FieldReportQuestionTypeValue.Date,
        Integer2 = (int)FieldReportQuestionTypeValue.Percentage,
        FileUpload2 = (int)FieldReportQuestionTypeValue.PhotoUpload,
        DocumentUpload = (int)FieldReportQuestionTypeValue.DocumentUpload,
        FarmBinTransactionAutoType = (int)FieldReportQuestionTypeValue.BinLot,
        FreeText = TextOnly,
        NumericTest = Integer
    }
}
