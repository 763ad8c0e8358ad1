using System.IO;
using Android.App;
using Android.Content;
using Android.Webkit;
using AndroidX.Core.Content;
using Mitevex.Core.Interfaces;

namespace Mitevex.Droid.DI
{
    /// <summary>
    /// Opens a stored document in an app of the user's choice.
    /// </summary>
    public class StorageDocumentProcessor : IStorageDocumentProcessor
    {
        /// <summary>
        /// Hands the file (through the app's file provider) to a viewer for its type; the chooser
        /// is titled with the document's name.
        /// </summary>
        public void Open(string path, string fileName)
        {
            var context = Application.Context;
            var file = new Java.IO.File(path);
            var uri = FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", file);
            var extension = Path.GetExtension(path)?.TrimStart('.').ToLowerInvariant();
            var mimeType = string.IsNullOrEmpty(extension) ? null : MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension);

            var intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(uri, mimeType ?? "*/*");
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            var chooser = Intent.CreateChooser(intent, fileName);
            chooser.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(chooser);
        }
    }
}
