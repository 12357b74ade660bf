/*
 * Refreshes Android resource ID values the first time Resource is used.
 */
namespace Selritra.CD.APP.SOLVETO.Droid {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		/// <summary>
		/// The runtime runs this static constructor once, before Resource's first use.
		/// </summary>
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
