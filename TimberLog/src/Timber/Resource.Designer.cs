#pragma warning disable 1591

namespace Timber {
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Android.Build.Tasks", "1.0")]
	public partial class Resource {
		
		static Resource () {
			Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
	}
}
#pragma warning restore 1591
