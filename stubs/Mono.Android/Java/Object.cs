// Stand-in for Mono.Android's Java.Lang (Object, String, ICharSequence, Enum, Throwable and Exception, the JNI errors)
// and the Java.Util namespaces the binding imports. A Java.Lang.Object is the managed peer of a Java object in the JNI
// stand-in's reference table (StandIn.Jvm): a binding class gets its Java object from its own constructor or from
// GetObject; any other object made in C# (an app's listener, Context, Intent) is its own Java object, with a global
// reference as its Handle, so it can be handed to the Java side and called back there.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

		public Object() : this(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle(handle, transfer);
			else if (!Jvm.IsBinding(GetType()))
				Handle = Jvm.NewGlobalRef(this);
		}

		public virtual IntPtr Handle { get; protected set; }
		public JniObjectReference PeerReference => new JniObjectReference(Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual System.Type ThresholdType => JniPeerMembers.ManagedPeerType;

		/// <summary>Makes this the peer of the handle's Java object, keeping its own global reference.</summary>
		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
			{
				Handle = IntPtr.Zero;
				return;
			}
			object j = Jvm.Deref(value);
			if (j is Jvm.Pending)
				Jvm.Rebind(value, j = this);
			Handle = Jvm.NewGlobalRef(j);
			Jvm.Release(value, transfer);
			if (j != this)
				Jvm.SetPeer(j, this);
		}

		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject(handle, transfer, typeof(T));

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T>(handle, transfer);

		/// <summary>The managed peer of the handle's Java object: the object itself when made in C#, its peer, or a new peer.</summary>
		internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, System.Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			object j = Jvm.Deref(handle);
			var known = j as IJavaObject ?? Jvm.PeerOf(j);
			if (j is IJavaObject || known != null && type.IsInstanceOfType(known))
			{
				Jvm.Release(handle, transfer);
				return type.IsInstanceOfType(known) ? known : throw new InvalidCastException($"{j.GetType()} is not a {type}");
			}
			var ctor = Jvm.PeerType(j, type).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
				null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null) ?? throw new NotSupportedException($"No(IntPtr, JniHandleOwnership) constructor for a {type}");
			return (IJavaObject) ctor.Invoke(new object[] { handle, transfer });
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			Jvm.RemovePeer(Jvm.Deref(Handle), this);
			Jvm.DeleteRef(Handle, true);
			Handle = IntPtr.Zero;
		}

		/// <summary>Java's toString of the Java object.</summary>
		public override string ToString()
		{
			object j = Handle == IntPtr.Zero ? null : Jvm.Deref(Handle);
			return j == null || j == this ? GetType().FullName + "@" + RuntimeHelpers.GetHashCode(this).ToString("x") : Jvm.ToJavaString(j);
		}

		public static implicit operator Object(string value) => value == null ? null : new String(value);
	}

	[Register("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence
	{
		public String(string value) : base(Jvm.NewLocalRef(value), JniHandleOwnership.TransferLocalRef) { }
		internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
	}

	[Register("java/lang/CharSequence", "", "")]
	public partial interface ICharSequence : IJavaObject { }

	[Register("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	/// <summary>A Java exception made in C# is its own Java object (the Java side throws and passes these too).</summary>
	[Register("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		readonly string message;
		public Throwable() : this(null) { }
		public Throwable(string message) : base(message) { this.message = message; Handle = Jvm.NewGlobalRef(this); }
		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference(Handle);
		/// <summary>Java's getMessage: null when made without a message.</summary>
		public override string Message => message;
		public virtual string LocalizedMessage => Message;
		public void Dispose() { Jvm.DeleteRef(Handle, true); Handle = IntPtr.Zero; }
	}

	[Register("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
	}

	[Register("java/lang/ClassCastException", DoNotGenerateAcw = true)]
	public partial class ClassCastException : Exception { public ClassCastException(string message) : base(message) { } }
	[Register("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public partial class NoClassDefFoundError : Throwable { public NoClassDefFoundError(string message) : base(message) { } }
	[Register("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public partial class NoSuchMethodError : Throwable { public NoSuchMethodError(string message) : base(message) { } }
	[Register("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public partial class NoSuchFieldError : Throwable { public NoSuchFieldError(string message) : base(message) { } }
}

// The binding's listener files import these namespaces; nothing in them is called.
namespace Java.Util
{
	[Register("java/util/Map", "", "")]
	public partial interface IMap : IJavaObject { }
}

namespace Java.Util.Logging
{
	[Register("java/util/logging/Logger", DoNotGenerateAcw = true)]
	public partial class Logger : Java.Lang.Object
	{
		protected Logger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
