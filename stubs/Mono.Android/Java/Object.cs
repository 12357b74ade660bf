// Stand-in for Mono.Android's Java.Lang.Object: a managed peer of a "Java-side" object held in the JNI stand-in's handle table.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IDisposable
    {
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { }
        public virtual IntPtr Handle { get; protected set; }
        public void Dispose() { }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }
}
