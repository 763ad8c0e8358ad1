using Android.Runtime;

namespace TimberLog
{
	public partial class Timber {
    #region Timber Tree
    [global::Android.Runtime.Register ("timber/log/Timber$Tree", DoNotGenerateAcw=true)]
	public abstract partial class Tree {
	}
    #endregion
	}
}
