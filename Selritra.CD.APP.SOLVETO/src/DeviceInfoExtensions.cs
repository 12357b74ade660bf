namespace Selritra.CD.APP.SOLVETO
{
	/// <summary>
	/// Platform levels passed to IDeviceInfo.IsSupported for features that need a newer OS.
	/// </summary>
	public static class DeviceInfoExtensions
	{
		public static class SupportFeature
		{
			// IsSupported wants at least these levels: Touch ID came with iOS 8, the fingerprint API
			// with Android 6.0 (API 23).
			public const int biometric_ios = 8;
			public const int biometric_android = 23;
		}
	}

	/// <summary>
	/// The footer of the settings page works on the levels the rest of the app supports (KitKat).
	/// </summary>
	public static class SetupDeviceFeatures
	{
		public const int SCHWANLOC = Constants.ANDROID_OS_BUILDVERSIONCODES_KITKAT;
	}
}
