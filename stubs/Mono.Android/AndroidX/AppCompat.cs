// Stand-in for AndroidX AppCompat's AppCompatActivity (the base of Forms' FormsAppCompatActivity): an Activity.
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	public partial class AppCompatActivity : Android.App.Activity
	{
		public AppCompatActivity() { }
		protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
