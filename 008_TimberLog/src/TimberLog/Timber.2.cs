using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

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
