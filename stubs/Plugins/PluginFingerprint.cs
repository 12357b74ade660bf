// Stand-in for Plugin.Fingerprint (not served by NuGet here): CrossFingerprint.Current asks the stand-in device's
// fingerprint sensor (StandIn.DeviceState.FingerprintSensor/FingerprintEnrolled) and the user's answer to the prompt
// (StandIn.DeviceState.FingerprintPrompt).
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;
using StandIn;

namespace Plugin.Fingerprint.Abstractions
{
	public enum FingerprintAvailability { Available, NoImplementation, NoApi, NoPermission, NoSensor, NoFingerprint, Unknown, Denied }

	public enum AuthenticationType { None, Fingerprint, Face }

	public enum FingerprintAuthenticationResultStatus { Unknown, Succeeded, FallbackRequested, Failed, Canceled, TooManyAttempts, UnknownError, NotAvailable, Denied }

	public class FingerprintAuthenticationResult
	{
		public bool Authenticated { get { return Status == FingerprintAuthenticationResultStatus.Succeeded; } }
		public FingerprintAuthenticationResultStatus Status { get; set; }
		public string ErrorMessage { get; set; }
	}

	public class AuthenticationHelpTexts
	{
		public string MovedTooFast { get; set; }
	}

	public class AuthenticationRequestConfiguration
	{
		public AuthenticationRequestConfiguration(string title, string reason)
		{
			Title = title;
			Reason = reason;
		}

		public string Title { get; }
		public string Reason { get; }
		public string CancelTitle { get; set; }
		public string FallbackTitle { get; set; }
		public bool AllowAlternativeAuthentication { get; set; }
		public AuthenticationHelpTexts HelpTexts { get; } = new AuthenticationHelpTexts();
	}

	public interface IFingerprint
	{
		Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);
		Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);
		Task<AuthenticationType> GetAuthenticationTypeAsync();
		Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);
	}
}

namespace Plugin.Fingerprint
{
	public static class CrossFingerprint
	{
		public static IFingerprint Current { get; } = new DeviceFingerprint();

		internal static Func<Android.App.Activity> CurrentActivityResolver;

		public static void SetCurrentActivityResolver(Func<Android.App.Activity> resolver)
		{
			CurrentActivityResolver = resolver;
		}

		class DeviceFingerprint : IFingerprint
		{
			public async Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
			{
				return await GetAvailabilityAsync(allowAlternativeAuthentication) == FingerprintAvailability.Available;
			}

			/// <summary>
			/// allowAlternativeAuthentication is ignored here, so a device without an enrolled
			/// fingerprint reports NoFingerprint even where the real plugin would accept the
			/// device's PIN or pattern.
			/// </summary>
			public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
			{
				if (!DeviceState.FingerprintSensor)
					return Task.FromResult(FingerprintAvailability.NoSensor);
				return Task.FromResult(DeviceState.FingerprintEnrolled ? FingerprintAvailability.Available : FingerprintAvailability.NoFingerprint);
			}

			public Task<AuthenticationType> GetAuthenticationTypeAsync()
			{
				// A device with a sensor always reports Fingerprint here, never Face.
				return Task.FromResult(DeviceState.FingerprintSensor ? AuthenticationType.Fingerprint : AuthenticationType.None);
			}

			public async Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
			{
				FingerprintAvailability eAvailability = await GetAvailabilityAsync(authRequestConfig.AllowAlternativeAuthentication);
				if (eAvailability != FingerprintAvailability.Available)
					return new FingerprintAuthenticationResult { Status = FingerprintAuthenticationResultStatus.NotAvailable, ErrorMessage = eAvailability.ToString() };

				Func<string, string, bool?> fnPrompt = DeviceState.FingerprintPrompt;
				bool? bAnswer = null;
				try
				{
					if (fnPrompt != null)
						bAnswer = await Task.Run(() => fnPrompt(authRequestConfig.Title, authRequestConfig.Reason)).WaitAsync(cancellationToken);
				}
				catch (OperationCanceledException) { }

				// The only results here are Succeeded, Failed, Canceled or NotAvailable.
				// FallbackRequested and TooManyAttempts never arise, and CancelTitle and
				// FallbackTitle are not shown.
				return new FingerprintAuthenticationResult
				{
					Status = bAnswer == null ? FingerprintAuthenticationResultStatus.Canceled
						: bAnswer.Value ? FingerprintAuthenticationResultStatus.Succeeded : FingerprintAuthenticationResultStatus.Failed
				};
			}
		}
	}
}
