namespace Mitevex.Core
{
    /// <summary>
    /// The text of a question the dialog service asks: title, message and the labels of the OK
    /// and Cancel buttons (no Cancel button when it has no label).
    /// </summary>
    public class DialogViewModel
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkButton { get; set; }
        public string CancelButton { get; set; }
    }
}
