using Android.Runtime;

namespace TimberLog
{
	[global::Android.Runtime.RegisterAttribute ("timber/log/Timber", DoNotGenerateAcw=true)]
	public partial class Timber {
	}
}
