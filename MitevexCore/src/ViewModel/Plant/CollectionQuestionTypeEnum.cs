namespace Mitevex.Core.ViewModel.Plant
{
    /// <summary>
    /// Explicit values from 1, numbered separately from FieldReportQuestionTypeValue, so equal
    /// numbers mean different types.
    /// </summary>
    public enum CollectionQuestionTypeEnum
    {
        NumberWithUnit = 1,
        Number = 2,
        Text = 3,
        RadioButtons = 4,
        DropDownList = 5,
        Date = 6,
        PhotoUpload = 7,
        ReferenceID = 8,
        // The names the plant data screens use for the same types.
        Decimal = NumberWithUnit,
        Int = Number,
        Integer = Number,
        Select = DropDownList,
        QrReader = Text
    }
}
