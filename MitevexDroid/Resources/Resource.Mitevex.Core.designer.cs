#pragma warning disable 1591
// Made by make_resource_designer.py from aapt's R.java; do not edit by hand.

namespace Mitevex.Core
{
    public partial class Resource
    {
        public partial class String
        {
            public const int FileSyncingMessage = 0x7f0e0667;
            public const int FileUploadMessage = 0x7f0e0668;
            public const int NotificationTitle = 0x7f0e0669;
            public const int doneWorkOrderStatus = 0x7f0e0bcb;
            public const int inprogessWorkOrderStatus = 0x7f0e0bcc;
        }
    }
}
