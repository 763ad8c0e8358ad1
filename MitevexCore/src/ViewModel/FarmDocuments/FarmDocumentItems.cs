using System;
using System.Globalization;
using Mitevex.Core.DataModel.FarmDocuments;

namespace Mitevex.Core.ViewModel.FarmDocuments
{
    /// <summary>
    /// An entry of the farm documents list: a folder or a file, with its name and upload time.
    /// </summary>
    public abstract class BaseFarmDocumentItem
    {
        public string Name { get; set; }
        public DateTime UploadedTime { get; set; }

        public virtual string DisplayedName
        {
            get { return Name; }
        }

        public string UploadedTimeString
        {
            get { return UploadedTime == DateTime.MinValue ? string.Empty : UploadedTime.ToLocalTime().ToString("g", CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>
    /// A folder of farm documents.
    /// </summary>
    public class FarmFolderItemViewModel : BaseFarmDocumentItem
    {
    }

    /// <summary>
    /// A farm document (a FarmFile): its folder, the file name it has on the server and on the
    /// device (Url), its extension and whether it was seen. With ShowFullPath (search results)
    /// the name is shown with its folder.
    /// </summary>
    public class FarmDocumentItemViewModel : BaseFarmDocumentItem
    {
        public int Id { get; set; }
        public string Extension { get; set; }
        public string Folder { get; set; }
        public string Url { get; set; }
        public bool Seen { get; set; }
        public bool ShowFullPath { get; set; }

        public string UniqueFileName
        {
            get { return Url; }
        }

        public override string DisplayedName
        {
            get { return ShowFullPath && !string.IsNullOrEmpty(Folder) ? Folder + "/" + Name : Name; }
        }

        public FarmDocumentItemViewModel()
        {
        }

        public FarmDocumentItemViewModel(FolderDocumentItem document)
        {
            if (document != null)
            {
                Id = document.Id;
                Name = document.name;
                UploadedTime = document.lastUploadTime;
                Extension = document.extension;
                Folder = document.rootName;
                Url = document.fileName;
                Seen = document.seen;
            }
        }
    }
}
