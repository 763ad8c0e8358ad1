namespace Mitevex.Droid.Activities.FarmReport
{
    /// <summary>
    /// Request codes of the photo screens: CaptureImageRequest starts StorageEvaluationPhotosActivity
    /// (the photos of a session, report answer, comment or transaction), as its other callers do
    /// with 2002.
    /// </summary>
    public enum MediaActions
    {
        CaptureImageRequest = 2002
    }
}
