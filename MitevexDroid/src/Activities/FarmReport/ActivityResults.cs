using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.FarmReport
{
    /// <summary>
    /// Request codes of the storage evaluation screen: the camera and gallery codes are
    /// PhotoProcessUtil's (the base screen's camera flow starts with 0, the gallery pick with 2001),
    /// and PickFile is the file chooser of a file question.
    /// </summary>
    public enum ActivityResults
    {
        TakePhotoWithCamera = PhotoProcessUtil.TAKE_PHOTO_FROM_CAMERA_CODE,
        SelectPhoto = PhotoProcessUtil.SELECT_PHOTO_FROM_GALLERY_CODE,
        PickFile = 2003
    }
}
