#pragma warning disable 1591

namespace Selritra.CD.APP.SOLVETO.Droid {
	public partial class Resource {
		
		public partial class Drawable {
			
			public const int icon = 2131230874;
			
			public const int icon_notif = 2131230875;
			
			public const int icon_notif_red = 2131230876;
		}
		
		public partial class Layout {
			
			public const int Tabbar = 2131427328;
			
			public const int Toolbar = 2131427329;
		}
		
		public partial class Style {
			
			public const int MainTheme = 2131886080;
			
			public const int splashscreen = 2131886081;
			
			static Style() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
