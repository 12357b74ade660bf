// Stand-in for Plugin.SecureStorage (not served by NuGet here): CrossSecureStorage.Current, a key-value store kept in a
// file under the device's data folder (StandIn.DeviceState.DataFolder), so a second launch sees what the first stored.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Plugin.SecureStorage.Abstractions;

namespace Plugin.SecureStorage.Abstractions
{
	public interface ISecureStorage
	{
		string GetValue(string key, string defaultValue = null);
		bool SetValue(string key, string value);
		bool DeleteKey(string key);
		bool HasKey(string key);
	}
}

namespace Plugin.SecureStorage
{
	public static class CrossSecureStorage
	{
		public static ISecureStorage Current { get; } = new DeviceSecureStorage();

		class DeviceSecureStorage : ISecureStorage
		{
			static readonly object s_oLock = new object();

			static string FilePath { get { return Path.Combine(StandIn.DeviceState.DataFolder, "securestorage.json"); } }

			static Dictionary<string, string> Load()
			{
				return File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
			}

			static void Save(Dictionary<string, string> dValues)
			{
				Directory.CreateDirectory(StandIn.DeviceState.DataFolder);
				// Values are written here as plain JSON text, whereas the real plugin encrypts
				// them.
				File.WriteAllText(FilePath, JsonSerializer.Serialize(dValues));
			}

			public string GetValue(string key, string defaultValue = null)
			{
				lock (s_oLock)
					return Load().TryGetValue(key, out string szValue) ? szValue : defaultValue;
			}

			public bool SetValue(string key, string value)
			{
				lock (s_oLock)
				{
					var dValues = Load();
					dValues[key] = value;
					Save(dValues);
					return true;
				}
			}

			public bool DeleteKey(string key)
			{
				lock (s_oLock)
				{
					var dValues = Load();
					if (!dValues.Remove(key))
						return false;
					Save(dValues);
					return true;
				}
			}

			public bool HasKey(string key)
			{
				lock (s_oLock)
					return Load().ContainsKey(key);
			}
		}
	}
}
