// Stand-in for Mono.Android's Android.Runtime (RegisterAttribute, JNIEnv, JNINativeWrapper, XAPeerMembers, JavaDictionary
// and JavaList, ResourceIdManager) and for Java.Interop (JniPeerMembers with its instance methods, static methods and
// static fields, JniType, JniObjectReference, JniArgumentValue, IJavaPeerable, EventHelper, ExportAttribute): what the
// generated binding glue of 001 calls, running on the small Java VM in StandIn.Jvm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using StandIn;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>Names the Java class, method (with its JNI descriptor and connector) or field a managed member binds.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
		| AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) { Name = name; }
		public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }

	public static partial class ResourceIdManager
	{
		/// <summary>Library resource ids need no renumbering here: the app is the only resource table on this device.</summary>
		public static void UpdateIdValues() { }
	}

	/// <summary>
	/// Holds only an object reference, unlike Xamarin.Android's JValue, which also has constructors
	/// for bool, int, long, double and the other primitives.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] IntPtr l;
		public JValue(IntPtr value) { this = default; l = value; }
	}

	public static partial class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate as is, whereas Xamarin.Android wraps it so that a managed exception
		/// is passed on to Java rather than escaping.
		/// </summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public static unsafe partial class JNIEnv
	{
		public static IntPtr NewString(string text) => Jvm.NewLocalRef(text);

		public static string GetString(IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Jvm.Deref(value);
			Jvm.Release(value, transfer);
			return s;
		}

		public static void DeleteLocalRef(IntPtr jobject) => Jvm.DeleteRef(jobject, false);
		public static IntPtr NewGlobalRef(IntPtr jobject) => Jvm.NewGlobalRef(Jvm.Deref(jobject));
		public static void DeleteGlobalRef(IntPtr jobject) => Jvm.DeleteRef(jobject, true);
		public static IntPtr GetObjectClass(IntPtr jobject) => Jvm.NewLocalRef(Jvm.ClassOf(Jvm.Deref(jobject)));
		public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => Jvm.IsInstance(Jvm.Deref(jobject), (Jvm.JavaClass) Jvm.Deref(jclass));
		public static string GetClassNameFromInstance(IntPtr jobject) => Jvm.ClassName(Jvm.Deref(jobject)).Replace('/', '.');
		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Jvm.MethodId(kls, name, signature);
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.CallById(jobject, jmethod, (Java.Interop.JniArgumentValue*) parms);
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Jvm.CallById(jobject, jmethod, null);
		public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewLocalRef(Jvm.Deref(value.Handle));

		/// <summary>A new object of a Java-side class, or of a managed class's callable wrapper (its peer is the object being constructed).</summary>
		public static IntPtr StartCreateInstance(string jniClassName, string signature)
		{
			var c = Jvm.FindClass(jniClassName);
			if (c.JavaType == null && c.ManagedType != null && !Jvm.IsBinding(c.ManagedType))
				return Jvm.NewLocalRef(new Jvm.Pending());
			return Jvm.NewLocalRef(Jvm.New(c, signature, Array.Empty<object>()));
		}

		/// <summary>
		/// Does nothing, because StartCreateInstance here has already made the object. In
		/// Xamarin.Android, Start only allocates the object and Finish runs its Java constructor.
		/// </summary>
		public static void FinishCreateInstance(IntPtr instance, string signature) { }

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero) return null;
			var source = (Array) Jvm.Deref(array_ptr);
			var result = Array.CreateInstance(element_type, source.Length);
			for (int i = 0; i < source.Length; i++) result.SetValue(Jvm.Coerce(source.GetValue(i), element_type), i);
			Jvm.Release(array_ptr, transfer);
			return result;
		}
	}

	public partial class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
	}

	/// <summary>A copy of a java.util.Map (the Java side keeps maps as IDictionary of Java objects).</summary>
	public partial class JavaDictionary<K, V> : Dictionary<K, V>
	{
		/// <summary>
		/// Copies the map's entries once, unlike Xamarin.Android's JavaDictionary, which keeps the
		/// Java handle and reads and writes the live map.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero) return null;
			var result = new JavaDictionary<K, V>();
			foreach (DictionaryEntry e in (IDictionary) Jvm.Deref(handle))
				result [(K) Jvm.Coerce(e.Key, typeof(K))] = (V) Jvm.Coerce(e.Value, typeof(V));
			Jvm.Release(handle, transfer);
			return result;
		}

		public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
		{
			if (dictionary == null) return IntPtr.Zero;
			var map = new Dictionary<object, object>();
			foreach (var kv in dictionary) map[Jvm.ToJava(kv.Key)] = Jvm.ToJava(kv.Value);
			return Jvm.NewLocalRef(map);
		}
	}

	/// <summary>A copy of a java.util.List (the Java side keeps lists as IList of Java objects).</summary>
	public partial class JavaList<T> : List<T>
	{
		/// <summary>
		/// Copies the items once, whereas Xamarin.Android's JavaList wraps the live java.util.List.
		/// </summary>
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero) return null;
			var result = new JavaList<T>();
			foreach (var item in (IList) Jvm.Deref(handle)) result.Add((T) Jvm.Coerce(item, typeof(T)));
			Jvm.Release(handle, transfer);
			return result;
		}

		public static IntPtr ToLocalJniHandle(IList<T> list)
		{
			if (list == null) return IntPtr.Zero;
			var javaList = new List<object>();
			foreach (var item in list) javaList.Add(Jvm.ToJava(item));
			return Jvm.NewLocalRef(javaList);
		}
	}
}

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public partial struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	/// <summary>One argument of a JNI call (jvalue).</summary>
	[StructLayout(LayoutKind.Explicit)]
	public partial struct JniArgumentValue
	{
		[FieldOffset(0)] internal bool z;
		[FieldOffset(0)] internal sbyte b;
		[FieldOffset(0)] internal char c;
		[FieldOffset(0)] internal short s;
		[FieldOffset(0)] internal int i;
		[FieldOffset(0)] internal long j;
		[FieldOffset(0)] internal float f;
		[FieldOffset(0)] internal double d;
		[FieldOffset(0)] internal IntPtr l;

		/// <summary>
		/// Only bool, int, long, double and IntPtr have constructors here, unlike Java.Interop's
		/// JniArgumentValue, which also takes sbyte, char, short, float and JniObjectReference.
		/// </summary>
		public JniArgumentValue(bool value) { this = default; z = value; }
		public JniArgumentValue(int value) { this = default; i = value; }
		public JniArgumentValue(long value) { this = default; j = value; }
		public JniArgumentValue(double value) { this = default; d = value; }
		public JniArgumentValue(IntPtr value) { this = default; l = value; }
	}

	/// <summary>A Java class as the binding glue sees it; its PeerReference is a global reference to the class.</summary>
	public sealed partial class JniType
	{
		readonly string name;
		IntPtr handle;
		internal JniType(string name) { this.name = name; }
		internal Jvm.JavaClass Class => Jvm.FindClass(name);
		public JniObjectReference PeerReference
		{
			get
			{
				lock (this)
					if (handle == IntPtr.Zero) handle = Jvm.NewGlobalRef(Class);
				return new JniObjectReference(handle);
			}
		}
	}

	/// <summary>The members of one Java class, reached by JNI ids "name.(descriptor)" (fields: "NAME.descriptor").</summary>
	public partial class JniPeerMembers
	{
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType(jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods(this);
			StaticMethods = new JniStaticMethods(this);
			StaticFields = new JniStaticFields(this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

			/// <summary>Runs the Java-side class's constructor; a managed subclass becomes the new object's peer through SetHandle.</summary>
			public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference(Jvm.NewLocalRef(Jvm.New(members.JniPeerType.Class, constructorSignature, Jvm.ReadArgs(constructorSignature, parameters))));

			public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			/// <summary>
			/// Every call dispatches on the object itself, whatever the managed type of self.
			/// Java.Interop's InvokeVirtual methods instead call the declaring class's method
			/// nonvirtually when self is a managed subclass.
			/// </summary>
			static object Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Jvm.SplitId(encodedMember, out string name, out string sig);
				return Jvm.Call(Jvm.Deref(self.PeerReference.Handle), name, sig, Jvm.ReadArgs(sig, parameters));
			}

			public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call(encodedMember, self, parameters);
			public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, self, parameters));
			public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64(Call(encodedMember, self, parameters));
			public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToDouble(Call(encodedMember, self, parameters));
			public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference(Jvm.NewLocalRef(Call(encodedMember, self, parameters)));
			public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
			public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, self, parameters));
			public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference(Jvm.NewLocalRef(Call(encodedMember, self, parameters)));
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

			public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
			{
				Jvm.SplitId(encodedMember, out string name, out string sig);
				return new JniObjectReference(Jvm.NewLocalRef(Jvm.CallStatic(members.JniPeerType.Class, name, sig, Jvm.ReadArgs(sig, parameters))));
			}
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields(JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue(string encodedMember) => new JniObjectReference(Jvm.NewLocalRef(Jvm.GetStatic(members.JniPeerType.Class, encodedMember)));
			public int GetInt32Value(string encodedMember) => Convert.ToInt32(Jvm.GetStatic(members.JniPeerType.Class, encodedMember));
			public void SetValue(string encodedMember, JniObjectReference value) => Jvm.SetStatic(members.JniPeerType.Class, encodedMember, Jvm.Deref(value.Handle));
			public void SetValue(string encodedMember, int value) => Jvm.SetStatic(members.JniPeerType.Class, encodedMember, value);
		}
	}

	/// <summary>Adds and removes C# event handlers on a listener (implementor) object registered with the Java side.</summary>
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
			{
				impl = creator();
				implementor = new WeakReference(impl, true);
				setListener(impl);
			}
			add(impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) return;
			remove(impl);
			if (empty(impl))
			{
				unsetListener(impl);
				implementor = null;
				impl.Dispose();
			}
		}
	}

	/// <summary>Exports a method to Java under a name (a JavaScript interface method, for one).</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed partial class ExportAttribute : Attribute
	{
		public ExportAttribute(string name) { Name = name; }
		public string Name { get; }
	}
}
