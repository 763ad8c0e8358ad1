namespace Mitevex.Core.ViewModel.FarmDocuments
{
    /// <summary>
    /// The text a document type shows in the filter lists: its name with spaces for underscores.
    /// </summary>
    public static class FarmDocumentTypeExtensions
    {
        public static string DisplayName(this FarmDocumentType type)
        {
            return type.ToString().Replace('_', ' ');
        }
    }
}
