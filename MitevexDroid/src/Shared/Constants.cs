namespace Mitevex.Shared
{
    /// <summary>
    /// Paths the app's screens share: a farm's contact photos are kept under the phone's data
    /// folder, in the farm's folder, in "contacts" (as ContactsListAdaptor reads them).
    /// </summary>
    public static class Constants
    {
        public const string ImageContactDirPath = "/contacts/";
    }
}
