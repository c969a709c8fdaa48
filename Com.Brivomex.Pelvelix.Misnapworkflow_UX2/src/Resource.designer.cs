#pragma warning disable 1591

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2 {
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource () {
		}
	}
}
#pragma warning restore 1591
