// Not an Android API: the Java VM behind the JNI stand-in (JNIEnv, JniPeerMembers, Java.Lang.Object handles).
// A table of references (handles; 0 is null) to Java objects, the class path, and calls dispatched by JNI name and
// descriptor. Java objects are plain C# objects: strings, boxed primitives, arrays, maps (IDictionary), lists (IList),
// instances of Java-side classes, and managed objects (IJavaObject made in C#: an app's listener, a Context, an Intent),
// which are their own Java object, as an Android callable wrapper would be. Each Java object keeps at most one managed peer.
// A Java-side class is a C# class whose namespace and name are the Java package and class name
// (com.jalmetro.manager.JalmeTroManager plays com/jalmetro/manager/JalmeTroManager, Outer+Inner plays Outer$Inner), in an
// assembly named *.JavaSide beside the app (the class path). Its Java methods are its public methods of that name whose
// parameters fit the descriptor; its static fields are its public static fields. A call on a managed object runs the
// C# method whose [Register (name, signature)] (or [Export (name)]) matches.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace StandIn
{
	public static class Jvm
	{
		sealed class Ref { public object Target; public bool Global; }

		/// <summary>A Java class: played by a Java-side C# type (JavaType) and/or named by a managed type's [Register] (ManagedType).</summary>
		public sealed class JavaClass
		{
			public string Name; public Type JavaType, ManagedType;
			public override string ToString() => Name;
		}

		/// <summary>An object of a managed (ACW) class made by JNIEnv.StartCreateInstance, until its managed peer takes its place.</summary>
		internal sealed class Pending { }

		static readonly object gate = new object();
		static readonly Dictionary<IntPtr, Ref> refs = new Dictionary<IntPtr, Ref>();
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject>(ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
		static readonly Dictionary<string, MethodBase> methods = new Dictionary<string, MethodBase>();
		static readonly Dictionary<IntPtr, string> methodIds = new Dictionary<IntPtr, string>();
		static Dictionary<string, Type> registered;
		static int scannedAssemblies;
		static List<Assembly> classPath;
		static long next = 0x1000;

		// References

		public static IntPtr NewLocalRef(object javaObject) => NewRef(javaObject, false);
		public static IntPtr NewGlobalRef(object javaObject) => NewRef(javaObject, true);

		static IntPtr NewRef(object target, bool global)
		{
			if (target == null) return IntPtr.Zero;
			lock (gate)
			{
				var h = (IntPtr)(next += 4);
				refs[h] = new Ref { Target = target, Global = global };
				return h;
			}
		}

		/// <summary>The Java object a reference points to (null for 0); a deleted or unknown reference fails as CheckJNI would.</summary>
		public static object Deref(IntPtr handle)
		{
			if (handle == IntPtr.Zero) return null;
			lock (gate)
				if (refs.TryGetValue(handle, out var r)) return r.Target;
			throw BadRef(handle, "an invalid or deleted");
		}

		public static void DeleteRef(IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero) return;
			lock (gate)
			{
				if (!refs.TryGetValue(handle, out var r)) throw BadRef(handle, "an invalid or deleted");
				if (r.Global != global) throw BadRef(handle, global ? "DeleteGlobalRef on the local" : "DeleteLocalRef on the global");
				refs.Remove(handle);
			}
		}

		static Exception BadRef(IntPtr h, string what) => new InvalidOperationException($"JNI ERROR(app bug): use of {what} reference 0x{(long)h:x}");

		/// <summary>How many references are live (local and global).</summary>
		public static int LiveReferences { get { lock (gate) return refs.Count; } }

		internal static void Release(IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef) DeleteRef(handle, false);
			else if (transfer == JniHandleOwnership.TransferGlobalRef) DeleteRef(handle, true);
		}

		internal static void Rebind(IntPtr handle, object target) { lock (gate) refs[handle].Target = target; }

		internal static IJavaObject PeerOf(object javaObject) { lock (gate) return peers.TryGetValue(javaObject, out var p) ? p : null; }
		internal static void SetPeer(object javaObject, IJavaObject peer) { lock (gate) peers[javaObject] = peer; }
		internal static void RemovePeer(object javaObject, IJavaObject peer)
		{
			lock (gate)
				if (javaObject != null && peers.TryGetValue(javaObject, out var p) && p == peer) peers.Remove(javaObject);
		}

		// Classes

		static IEnumerable<Assembly> ClassPath
		{
			get
			{
				lock (gate)
				{
					if (classPath == null)
					{
						classPath = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.EndsWith(".JavaSide")).ToList();
						foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.JavaSide.dll"))
						{
							string name = Path.GetFileNameWithoutExtension(file);
							if (!classPath.Any(a => a.GetName().Name == name)) classPath.Add(Assembly.Load(name));
						}
					}
					return classPath;
				}
			}
		}

		/// <summary>The managed type whose [Register] names this Java class or interface (a class before an interface), among the loaded assemblies.</summary>
		static Type RegisteredType(string name)
		{
			lock (gate)
			{
				var assemblies = AppDomain.CurrentDomain.GetAssemblies();
				if (registered == null || assemblies.Length != scannedAssemblies)
				{
					registered = new Dictionary<string, Type>();
					scannedAssemblies = assemblies.Length;
					foreach (var a in assemblies)
					{
						if (a != typeof(Jvm).Assembly && !a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")) continue;
						Type[] types;
						try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
						foreach (var t in types)
						{
							var r = t.GetCustomAttribute<RegisterAttribute>(false);
							if (r != null && (!registered.TryGetValue(r.Name, out var had) || had.IsInterface)) registered[r.Name] = t;
						}
					}
				}
				return registered.TryGetValue(name, out var type) ? type : null;
			}
		}

		/// <summary>Looks a class up by its JNI name (com/example/Outer$Inner); an unknown class fails with NoClassDefFoundError.</summary>
		public static JavaClass FindClass(string name)
		{
			lock (gate)
				if (classes.TryGetValue(name, out var known)) return known;
			Type java;
			switch (name)
			{
				case "java/lang/Object": java = typeof(object); break;
				case "java/lang/String": java = typeof(string); break;
				case "java/util/Map": case "java/util/HashMap": java = typeof(IDictionary); break;
				case "java/util/List": case "java/util/ArrayList": java = typeof(IList); break;
				default: java = ClassPath.Select(a => a.GetType(name.Replace('/', '.').Replace('$', '+'))).FirstOrDefault(t => t != null); break;
			}
			var c = new JavaClass { Name = name, JavaType = java, ManagedType = RegisteredType(name) };
			if (c.JavaType == null && c.ManagedType == null) throw new Java.Lang.NoClassDefFoundError(name);
			lock (gate) return classes.TryAdd(name, c) ? c : classes[name];
		}

		static string JavaName(Type t) => t.FullName.Replace('.', '/').Replace('+', '$');

		/// <summary>The JNI name of a Java object's class.</summary>
		public static string ClassName(object j)
		{
			switch (j)
			{
				case string _: return "java/lang/String";
				case bool _: return "java/lang/Boolean";
				case int _: return "java/lang/Integer";
				case long _: return "java/lang/Long";
				case double _: return "java/lang/Double";
				case Array _: return "[Ljava/lang/Object;";
				case IDictionary _: return "java/util/HashMap";
				case IList _: return "java/util/ArrayList";
				case IJavaObject _:
					for (var t = j.GetType(); t != null; t = t.BaseType)
					{
						var r = t.GetCustomAttribute<RegisterAttribute>(false);
						if (r != null) return t == j.GetType() || r.DoNotGenerateAcw == false ? r.Name : "acw/" + JavaName(j.GetType());
					}
					break;
			}
			return JavaName(j.GetType());
		}

		/// <summary>The class of a Java object (every object's class exists, a callable wrapper's included).</summary>
		internal static JavaClass ClassOf(object j)
		{
			string name = ClassName(j);
			var c = new JavaClass { Name = name, JavaType = j is IJavaObject ? null : j.GetType(), ManagedType = j is IJavaObject ? j.GetType() : RegisteredType(name) };
			lock (gate) return classes.TryAdd(name, c) ? c : classes[name];
		}

		/// <summary>Java's instanceof.</summary>
		public static bool IsInstance(object j, JavaClass c)
		{
			if (j == null) return false;
			if (c.JavaType != null && c.JavaType.IsInstanceOfType(j) || ClassName(j) == c.Name) return true;
			return j is IJavaObject && j.GetType().GetInterfaces().Concat(Bases(j.GetType()))
				.Any(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == c.Name);
		}

		static IEnumerable<Type> Bases(Type t) { for (; t != null; t = t.BaseType) yield return t; }

		/// <summary>True for a binding class (or a subclass of one): its Java object is made by its own constructor, not as a callable wrapper.</summary>
		internal static bool IsBinding(Type t) => bindings.GetOrAdd(t, type => Bases(type).TakeWhile(b => b != typeof(Java.Lang.Object))
			.Any(b => b.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true));
		static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, bool> bindings = new System.Collections.Concurrent.ConcurrentDictionary<Type, bool>();

		/// <summary>The managed type for a new peer of a Java-side object asked for as `wanted`: the most derived registered class.</summary>
		internal static Type PeerType(object j, Type wanted)
		{
			var names = new[] { ClassName(j) }.Concat(Bases(j.GetType().BaseType).TakeWhile(t => t != typeof(object)).Select(JavaName));
			foreach (var name in names)
			{
				var t = RegisteredType(name);
				if (t != null && !t.IsAbstract && wanted.IsAssignableFrom(t)) return t;
			}
			if (!wanted.IsInterface) return wanted;
			string invoker = wanted.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
			return (invoker == null ? null : wanted.Assembly.GetType(invoker)) ?? throw new InvalidCastException($"No invoker for {wanted}");
		}

		// Calls

		static List<string> ParseSignature(string sig, out string ret)
		{
			var list = new List<string>();
			int i = 1;
			while (sig[i] != ')')
			{
				int start = i;
				while (sig[i] == '[') i++;
				if (sig[i] == 'L') i = sig.IndexOf(';', i);
				i++;
				list.Add(sig.Substring(start, i - start));
			}
			ret = sig.Substring(i + 1);
			return list;
		}

		internal static void SplitId(string id, out string name, out string sig)
		{
			int dot = id.IndexOf('.');
			if (dot <= 0) throw new Java.Lang.NoSuchMethodError(id);
			name = id.Substring(0, dot);
			sig = id.Substring(dot + 1);
		}

		static bool Fits(Type t, string d)
		{
			switch (d)
			{
				case "Z": return t == typeof(bool);
				case "B": return t == typeof(sbyte);
				case "C": return t == typeof(char);
				case "S": return t == typeof(short);
				case "I": return t == typeof(int);
				case "J": return t == typeof(long);
				case "F": return t == typeof(float);
				case "D": return t == typeof(double);
				case "Ljava/lang/String;": return t == typeof(string);
				default: return !t.IsPrimitive && t != typeof(string);
			}
		}

		/// <summary>A Java-side class's method (name "&lt;init&gt;" for a constructor) fitting the descriptor, or NoSuchMethodError.</summary>
		static MethodBase JavaMethod(Type type, string name, string sig, bool isStatic)
		{
			string key = type.AssemblyQualifiedName + (isStatic ? " static " : " ") + name + "." + sig;
			lock (gate)
				if (methods.TryGetValue(key, out var known)) return known;
			var ds = ParseSignature(sig, out string ret);
			IEnumerable<MethodBase> candidates = name == "<init>" ? type.GetConstructors()
				: type.GetMethods(BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance))
					.Where(m => m.Name == name && (ret == "V") == (m.ReturnType == typeof(void)));
			var found = candidates.FirstOrDefault(m => {
				var ps = m.GetParameters();
				return ps.Length == ds.Count && ps.Select((p, i) => Fits(p.ParameterType, ds[i])).All(ok => ok);
			}) ?? throw new Java.Lang.NoSuchMethodError($"no {(isStatic ? "static " : "")}method \"{name}.{sig}\" in class {JavaName(type)}");
			lock (gate) methods[key] = found;
			return found;
		}

		/// <summary>The managed method a Java call on a managed object runs: by [Register] on its interfaces and classes, then [Export].</summary>
		static MethodInfo ManagedMethod(Type type, string name, string sig)
		{
			string key = type.AssemblyQualifiedName + " managed " + name + "." + sig;
			lock (gate)
				if (methods.TryGetValue(key, out var known)) return (MethodInfo)known;
			bool Registered(MethodInfo m) { var r = m.GetCustomAttribute<RegisterAttribute>(false); return r != null && r.Name == name && r.Signature == sig; }
			var all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			var found = type.GetInterfaces().SelectMany(i => i.GetMethods()).FirstOrDefault(Registered)
				?? Bases(type).SelectMany(b => b.GetMethods(all)).FirstOrDefault(Registered)
				?? type.GetMethods().FirstOrDefault(m => m.GetCustomAttribute<ExportAttribute>()?.Name == name
					&& m.GetParameters().Length == ParseSignature(sig, out _).Count);
			if (found == null || found.DeclaringType.IsClass && IsBinding(found.DeclaringType))
				throw new Java.Lang.NoSuchMethodError($"no method \"{name}.{sig}\" implemented by managed class {type.FullName}");
			lock (gate) methods[key] = found;
			return found;
		}

		/// <summary>Calls a Java method on a Java object: a Java-side object's method, or a managed object's registered method.
		/// Arguments and the result are Java objects.</summary>
		public static object Call(object target, string name, string sig, params object[] args)
		{
			if (target == null) throw new NullReferenceException($"Attempt to invoke \"{name}.{sig}\" on a null object reference");
			if (target is IJavaObject)
				return ToJava(Invoke(ManagedMethod(target.GetType(), name, sig), target, args));
			return Invoke(JavaMethod(target.GetType(), name, sig, false), target, args);
		}

		internal static object CallStatic(JavaClass c, string name, string sig, object[] args) => Invoke(JavaMethod(JavaType(c), name, sig, true), null, args);
		internal static object New(JavaClass c, string sig, object[] args) => Invoke(JavaMethod(JavaType(c), "<init>", sig, false), null, args);
		static Type JavaType(JavaClass c) => c.JavaType ?? throw new Java.Lang.NoClassDefFoundError(c.Name + " (no Java-side class)");

		static FieldInfo StaticField(JavaClass c, string id, out string name)
		{
			SplitId(id, out name, out _);
			return JavaType(c).GetField(name, BindingFlags.Public | BindingFlags.Static) ?? throw new Java.Lang.NoSuchFieldError($"no static field \"{id}\" in class {c.Name}");
		}
		internal static object GetStatic(JavaClass c, string id) => StaticField(c, id, out _).GetValue(null);
		internal static void SetStatic(JavaClass c, string id, object value) { var f = StaticField(c, id, out _); f.SetValue(null, Coerce(value, f.FieldType)); }

		static object Invoke(MethodBase m, object target, object[] args)
		{
			var ps = m.GetParameters();
			var a = new object[ps.Length];
			for (int i = 0; i < a.Length; i++) a[i] = Coerce(args[i], ps[i].ParameterType);
			try
			{
				return m is ConstructorInfo c ? c.Invoke(a) : m.Invoke(target, a);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		/// <summary>A Java object as a value of type t: itself when it fits, a converted primitive, or its managed peer.</summary>
		internal static object Coerce(object j, Type t)
		{
			if (j == null || t.IsInstanceOfType(j)) return j;
			if (t.IsPrimitive) return Convert.ChangeType(j, t, CultureInfo.InvariantCulture);
			if (typeof(IJavaObject).IsAssignableFrom(t) && !(j is IJavaObject))
				return Java.Lang.Object.GetObject(NewLocalRef(j), JniHandleOwnership.TransferLocalRef, t);
			throw new Java.Lang.ClassCastException($"{ClassName(j).Replace('/', '.')} cannot be cast to {t.FullName}");
		}

		/// <summary>A managed value as a Java object (a peer stands for its Java object).</summary>
		internal static object ToJava(object value) => value is IJavaObject o ? Deref(o.Handle) : value;

		/// <summary>Java's String.valueOf.</summary>
		public static string ToJavaString(object j) => j == null ? "null" : j is bool b ? (b ? "true" : "false") : Convert.ToString(j, CultureInfo.InvariantCulture);

		internal static unsafe object[] ReadArgs(string sig, JniArgumentValue* args)
		{
			var ds = ParseSignature(sig, out _);
			if (args == null && ds.Count > 0) throw new InvalidOperationException($"JNI ERROR(app bug): no arguments for {sig}");
			var r = new object[ds.Count];
			for (int i = 0; i < r.Length; i++)
			{
				switch (ds[i])
				{
					case "Z": r[i] = args[i].z; break;
					case "B": r[i] = args[i].b; break;
					case "C": r[i] = args[i].c; break;
					case "S": r[i] = args[i].s; break;
					case "I": r[i] = args[i].i; break;
					case "J": r[i] = args[i].j; break;
					case "F": r[i] = args[i].f; break;
					case "D": r[i] = args[i].d; break;
					default: r[i] = Deref(args[i].l); break;
				}
			}
			return r;
		}

		internal static IntPtr MethodId(IntPtr jclass, string name, string sig)
		{
			var c = (JavaClass)Deref(jclass);
			if (c.JavaType != null && !c.JavaType.IsInterface) JavaMethod(c.JavaType, name, sig, false);
			lock (gate)
			{
				var id = (IntPtr)(next += 4);
				methodIds[id] = name + "." + sig;
				return id;
			}
		}

		internal static unsafe void CallById(IntPtr jobject, IntPtr jmethod, JniArgumentValue* args)
		{
			string id;
			lock (gate)
				if (!methodIds.TryGetValue(jmethod, out id)) throw new Java.Lang.NoSuchMethodError($"unknown method id 0x{(long)jmethod:x}");
			SplitId(id, out string name, out string sig);
			Call(Deref(jobject), name, sig, ReadArgs(sig, args));
		}
	}
}
