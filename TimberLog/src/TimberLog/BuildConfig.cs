using Android.Runtime;

namespace TimberLog
{
	[global::Android.Runtime.RegisterAttribute ("timber/log/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig {
	}
}
