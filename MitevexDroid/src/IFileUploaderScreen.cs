using Mitevex.Core.DataModel;

namespace Mitevex.Droid
{
    /// <summary>
    /// A screen with file and photo questions: it picks or takes the file for a question's answer
    /// and opens attached files.
    /// </summary>
    public interface IFileUploaderScreen
    {
        /// <summary>
        /// Adds a photo (from the camera or the gallery) to the answer of the question.
        /// </summary>
        void OpenFile(int fquId, int answerId, AddPhotoType addPhotoType);

        /// <summary>
        /// Opens an attached file.
        /// </summary>
        void OnAttachedFileSelected(FarmFile file);

        /// <summary>
        /// Lets the user pick a document to attach to the question.
        /// </summary>
        void OnOpenFileAttachSelected(int fquId);
    }
}
