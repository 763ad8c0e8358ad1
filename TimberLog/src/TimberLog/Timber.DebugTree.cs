using Android.Runtime;

namespace TimberLog
{
	public partial class Timber {
    #region Timber DebugTree
    [global::Android.Runtime.Register ("timber/log/Timber$DebugTree", DoNotGenerateAcw=true)]
	public partial class DebugTree : Tree {
	}
    #endregion
	}
}
