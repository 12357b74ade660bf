// Stand-in for the Android and AndroidX types that the push SDK binding (001) names: BroadcastReceiver, Bitmap, Button,
// View.IOnClickListener, Fragment, FragmentActivity, ViewModel, WindowInsetsCompat. The binding only derives from them,
// takes them as parameters or wraps them as peers, so they hold nothing.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public abstract void OnReceive(Context context, Intent intent);
	}
}

namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object { }
}

namespace Android.Views
{
	public partial class View
	{
		public partial interface IOnClickListener : IJavaObject
		{
			void OnClick(View v);
		}
	}
}

namespace Android.Widget
{
	public partial class Button : Android.Views.View
	{
		public Button(Android.Content.Context context) : base(context) { }
	}
}

namespace AndroidX.Fragment.App
{
	public partial class Fragment : Java.Lang.Object
	{
		protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class FragmentActivity : Android.App.Activity
	{
		protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace AndroidX.Lifecycle
{
	public abstract partial class ViewModel : Java.Lang.Object
	{
		protected ViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace AndroidX.Core.View
{
	public sealed partial class WindowInsetsCompat : Java.Lang.Object { }
}
