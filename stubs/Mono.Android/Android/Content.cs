// Stand-in for Android.Content (Intent, SharedPreferences, ContentResolver), Android.Content.PM (PackageManager read
// from the app's AndroidManifest.xml, Permission, the manifest enums) and Android.Content.Res (AssetManager reading
// StandIn.DeviceState.AssetsFolder, Resources, TypedArray). Shared preferences are kept as Android keeps them:
// DataFolder/shared_prefs/NAME.xml, <map> of <string name=..>, <boolean|int|long|float name=.. value=../>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;
using StandIn;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags { NoHistory = 0x40000000, NewTask = 0x10000000, ExcludeFromRecents = 0x00800000 }

	public enum FileCreationMode { Private = 0 }

	public partial class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryHome = "android.intent.category.HOME";

		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public ActivityFlags Flags { get; set; }
		public readonly List<string> Categories = new List<string>();

		public Intent SetAction(string action) { Action = action; return this; }
		public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddCategory(string category) { Categories.Add(category); return this; }

		public override string ToString() => string.Format("Intent {{ act={0}{1}{2} flg=0x{3:x} }}", Action,
			Categories.Count > 0 ? " cat=[" + string.Join(",", Categories) + "]" : "", Data != null ? " dat=" + Data : "", (int)Flags);
	}

	public partial class ActivityNotFoundException : Java.Lang.Exception { }

	public partial class ContentResolver : Java.Lang.Object { }

	public interface ISharedPreferences
	{
		string GetString(string key, string defValue);
		bool GetBoolean(string key, bool defValue);
		int GetInt(string key, int defValue);
		long GetLong(string key, long defValue);
		float GetFloat(string key, float defValue);
		bool Contains(string key);
		IDictionary<string, object> All { get; }
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutInt(string key, int value);
		ISharedPreferencesEditor PutLong(string key, long value);
		ISharedPreferencesEditor PutFloat(string key, float value);
		ISharedPreferencesEditor Remove(string key);
		ISharedPreferencesEditor Clear();
		bool Commit();
		void Apply();
	}

	/// <summary>One preferences file; every read loads the file, every commit rewrites it.</summary>
	internal class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
	{
		static readonly object gate = new object();
		readonly string path;

		SharedPreferencesFile(string path) { this.path = path; }

		public static SharedPreferencesFile Open(string name) => new SharedPreferencesFile(Path.Combine(DeviceState.DataFolder, "shared_prefs", name + ".xml"));

		Dictionary<string, object> Load()
		{
			var values = new Dictionary<string, object>();
			lock (gate)
			{
				if (!File.Exists(path)) return values;
				foreach (var e in XDocument.Load(path).Root.Elements())
				{
					string key = (string)e.Attribute("name"), v = (string)e.Attribute("value");
					switch (e.Name.LocalName)
					{
						case "string": values[key] = e.Value; break;
						case "boolean": values[key] = bool.Parse(v); break;
						case "int": values[key] = int.Parse(v); break;
						case "long": values[key] = long.Parse(v); break;
						case "float": values[key] = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); break;
					}
				}
			}
			return values;
		}

		/// <summary>
		/// Every read loads the file from disk, whereas Android keeps the values in memory after
		/// the first load.
		/// </summary>
		T Get<T>(string key, T defValue) => Load().TryGetValue(key, out var v) ? (T)v : defValue;

		public string GetString(string key, string defValue) => Get(key, defValue);
		public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
		public int GetInt(string key, int defValue) => Get(key, defValue);
		public long GetLong(string key, long defValue) => Get(key, defValue);
		public float GetFloat(string key, float defValue) => Get(key, defValue);
		public bool Contains(string key) => Load().ContainsKey(key);
		public IDictionary<string, object> All => Load();
		public ISharedPreferencesEditor Edit() => new Editor(this);

		class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferencesFile prefs;
			readonly List<Action<Dictionary<string, object>>> changes = new List<Action<Dictionary<string, object>>>();
			public Editor(SharedPreferencesFile prefs) { this.prefs = prefs; }

			ISharedPreferencesEditor Put(string key, object value) { changes.Add(d => d[key] = value); return this; }
			public ISharedPreferencesEditor PutString(string key, string value) => value == null ? Remove(key) : Put(key, value);
			public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
			public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
			public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
			public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
			public ISharedPreferencesEditor Remove(string key) { changes.Add(d => d.Remove(key)); return this; }
			/// <summary>
			/// Edits here run in call order, so a Clear after a put erases that put; Android
			/// instead applies Clear first, wherever it comes among the calls.
			/// </summary>
			public ISharedPreferencesEditor Clear() { changes.Add(d => d.Clear()); return this; }
			/// <summary>
			/// Apply writes the file at once on the caller's thread, whereas Android's Apply
			/// updates memory and writes to disk in the background.
			/// </summary>
			public void Apply() => Commit();

			public bool Commit()
			{
				lock (gate)
				{
					var values = prefs.Load();
					foreach (var change in changes) change(values);
					changes.Clear();
					var map = new XElement("map", values.Select(kv => kv.Value is string s
						? new XElement("string", new XAttribute("name", kv.Key), s)
						: new XElement(kv.Value is bool ? "boolean" : kv.Value is int ? "int" : kv.Value is long ? "long" : "float",
							new XAttribute("name", kv.Key), new XAttribute("value", kv.Value is float f ? f.ToString(System.Globalization.CultureInfo.InvariantCulture) : kv.Value.ToString().ToLowerInvariant()))));
					Directory.CreateDirectory(Path.GetDirectoryName(prefs.path));
					using (var writer = System.Xml.XmlWriter.Create(prefs.path, new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false), Indent = true }))
						new XDocument(new XDeclaration("1.0", "utf-8", "yes"), map).Save(writer);
				}
				return true;
			}
		}
	}
}

namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }
	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

	/// <summary>Answers from the app's AndroidManifest.xml (StandIn.DeviceState.ManifestPath).</summary>
	public partial class PackageManager : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		static XElement Manifest => XDocument.Load(DeviceState.ManifestPath).Root;
		internal static string ManifestPackage => (string)Manifest.Attribute("package");

		/// <summary>
		/// The flags are ignored and only VersionName is filled, and any package but the manifest's
		/// own is not found, whereas Android answers for every installed package.
		/// </summary>
		public PackageInfo GetPackageInfo(string packageName, int flags)
		{
			var manifest = Manifest;
			if ((string)manifest.Attribute("package") != packageName) throw new NameNotFoundException();
			return new PackageInfo { VersionName = (string)manifest.Attribute(android + "versionName") };
		}

		public partial class NameNotFoundException : Java.Lang.Exception { }
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }
	}

	/// <summary>The app's private data folder (/data/data/PACKAGE on a phone) is the device's data folder.</summary>
	public partial class ApplicationInfo : Java.Lang.Object
	{
		public string DataDir => DeviceState.DataFolder;
	}
}

namespace Android.Content.Res
{
	/// <summary>Opens the app's assets from StandIn.DeviceState.AssetsFolder.</summary>
	public partial class AssetManager : Java.Lang.Object
	{
		public Stream Open(string fileName) => File.OpenRead(Path.Combine(DeviceState.AssetsFolder, fileName));
	}

	public partial class Resources : Java.Lang.Object
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
	}

	/// <summary>Styled attributes: this device has no themes, so every read answers its default.</summary>
	public partial class TypedArray : Java.Lang.Object
	{
		public int GetColor(int index, int defValue) => defValue;
		public void Recycle() { }
	}
}

namespace Android.Util
{
	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Density stays 1 here unless set, whereas a real device reports its own screen density.
		/// </summary>
		public float Density { get; set; } = 1f;
	}
}
