// Stands in for Xamarin.Forms.Platform.Android's Forms class and the platform services it installs into Xamarin.Forms:
// main-thread dispatch and timers (StandIn.MainLoop), the Application.Properties store and isolated storage (files under
// StandIn.DeviceState.DataFolder), system resources, named sizes, and the renderer/dependency registration.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using StandIn;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity;
			MainLoop.Attach();
			Device.PlatformServices = new AndroidPlatformServices();
			Device.Info = new AndroidDeviceInfo();
			Device.SetIdiom(TargetIdiom.Phone);
			Device.SetFlags(new string[0]);
			if (!IsInitialized)
			{
				DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
				DependencyService.Register<IDeserializer, PropertiesDeserializer>();
				Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
			}
			IsInitialized = true;
		}
	}

	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	class AndroidDeviceInfo : DeviceInfo
	{
		/// <summary>
		/// These screen sizes and the scaling factor are fixed in this stub, whereas Forms on
		/// Android reads them from the device's display metrics.
		/// </summary>
		public override Size PixelScreenSize => new Size(1080, 1920);
		public override Size ScaledScreenSize => new Size(411, 731);
		public override double ScalingFactor => 2.625;
	}

	class AndroidPlatformServices : IPlatformServices
	{
		public bool IsInvokeRequired => !MainLoop.IsMainThread;
		public string RuntimePlatform => Device.Android;
		/// <summary>
		/// This is always Light here, whereas Forms on Android follows the system's night mode
		/// setting.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread(Action action) => MainLoop.Post(action);
		public Ticker CreateTicker() => new NoAnimationTicker();
		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
		public string GetHash(string input) => GetMD5Hash(input);
		public string GetMD5Hash(string input) => Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
		/// <summary>
		/// Every name gives Color.Default in this stub, unlike Forms on Android, which looks up
		/// Android's named system colors.
		/// </summary>
		public Color GetNamedColor(string name) => Color.Default;
		public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorage();
		public void QuitApplication() => (Forms.Context as global::Android.App.Activity)?.Finish();
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => Platform.GetNativeSize(view, widthConstraint, heightConstraint);

		/// <summary>
		/// These sizes are fixed and targetElementType and useOldSizes are ignored, whereas Forms
		/// on Android derives them from Android text appearances and uses the old sizes when asked.
		/// </summary>
		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				case NamedSize.Body: return 16;
				case NamedSize.Caption: return 12;
				case NamedSize.Header: return 96;
				case NamedSize.Subtitle: return 16;
				case NamedSize.Title: return 24;
				default: return 14;
			}
		}

		public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
		{
			using (var client = new HttpClient())
				return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
		}

		public void OpenUriAction(Uri uri)
		{
			var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.OriginalString));
			intent.SetFlags(ActivityFlags.NewTask);
			global::Android.App.Application.Context.StartActivity(intent);
		}

		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			Action tick = null;
			tick = () => { if (callback()) MainLoop.PostDelayed(interval, tick); };
			MainLoop.PostDelayed(interval, tick);
		}
	}

	/// <summary>The device runs with animations off (as with Android's animator duration scale 0): Forms finishes them at once.</summary>
	class NoAnimationTicker : Ticker
	{
		public override bool SystemEnabled => false;
		protected override void EnableTimer() => MainLoop.Post(() => SendSignals(1000));
		protected override void DisableTimer() { }
	}

	class SystemResourcesProvider : ISystemResourcesProvider
	{
		/// <summary>
		/// This stub returns an empty dictionary, so the device styles that Forms on Android
		/// supplies as system resources are absent.
		/// </summary>
		public IResourceDictionary GetSystemResources() => new ResourceDictionary();
	}

	/// <summary>Application.Properties kept, as on Android, in the app's private files (PropertyStore.forms).</summary>
	class PropertiesDeserializer : IDeserializer
	{
		static string File => Path.Combine(DeviceState.DataFolder, "files", "PropertyStore.forms");
		static DataContractSerializer Serializer => new DataContractSerializer(typeof(Dictionary<string, object>));

		public Task<IDictionary<string, object>> DeserializePropertiesAsync()
		{
			IDictionary<string, object> result = null;
			if (System.IO.File.Exists(File))
				using (var stream = System.IO.File.OpenRead(File))
					try { result = (IDictionary<string, object>)Serializer.ReadObject(stream); } catch (SerializationException) { }
			return Task.FromResult(result);
		}

		public Task SerializePropertiesAsync(IDictionary<string, object> properties)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(File));
			using (var stream = System.IO.File.Create(File))
				Serializer.WriteObject(stream, new Dictionary<string, object>(properties));
			return Task.CompletedTask;
		}
	}

	class IsolatedStorage : IIsolatedStorageFile
	{
		static string Full(string path) => Path.Combine(DeviceState.DataFolder, "files", path);
		public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(Full(path)); return Task.CompletedTask; }
		public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
		public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
		public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
			return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
		}
	}
}
