// Issue 3: the push SDK binding (001) through the JNI stand-in, called as the app (003) calls it.
using System.Collections.Generic;
using Android.Runtime;
using Com.Jalmetro.Manager;
using Com.Jalmetro.Manager.Preferences;
using Com.Jalmetro.Manager.Tasks;
using Xunit;
using JavaSide = com.jalmetro.manager.JalmeTroManager;

/// <summary>
/// Each listener keeps its last callback as a string in Result, so one tuple assertion at the end
/// checks that all three callbacks arrived with success.
/// </summary>
public class BindingTests
{
	class ConfigurationListener : Java.Lang.Object, IPIOConfigurationListener
	{
		public string Result;
		/// <summary>
		/// A null exception means success and gives "configured"; otherwise the exception's
		/// localized message lands in Result and shows up in the failed assertion.
		/// </summary>
		public void OnSDKConfigured(Java.Lang.Exception p0) => Result = p0 == null ? "configured" : p0.LocalizedMessage;
	}

	class RegistrationListener : Java.Lang.Object, IJalmeTroListener
	{
		public string Result;
		public void OnJalmeTroError(string p0) => Result = p0;
		public void OnJalmeTroSuccess() => Result = "registered";
	}

	class ConversionListener : Java.Lang.Object, IPIOConversionListener
	{
		public string Result;
		public void OnConversionListenerFailureEventArgs(Java.Lang.Exception p0) => Result = p0.Message;
		public void OnSuccess() => Result = "sent";
	}

	[Fact]
	public void Binding_ConfiguresRegistersAndTracks_WithListenersCalledBack()
	{
		using (new TestDevice())
		{
			// The manager is a singleton: the later GetInstance call with Application.Context must
			// return this same object, whatever context is passed.
			var manager = JalmeTroManager.GetInstance(new Android.App.Application());
			var configuration = new ConfigurationListener();
			var registration = new RegistrationListener();
			manager.Configure("jalmetro_config.json", configuration);
			manager.RegisterJalmeTroListener(registration);
			// The true argument reaches the Java side as UseLocation, which is checked below.
			manager.RegisterApp(true);
			manager.DeclarePreference("PUSHPROMOTION", "SELRITRA PUSH PROMOTION", JalmeTroPreference.Type.String);
			// SetPreference succeeds only for a key declared first; the undeclared key gives false
			// here and a null preference below.
			Assert.True(manager.SetPreference("PUSHPROMOTION", "True"));
			Assert.False(manager.SetPreference("UNDECLARED", "x"));
			manager.TrackEvent("launch");
			var conversion = new ConversionListener();
			// The conversion fields are read back through the Java-side getters below, which shows
			// each one crossed the binding unchanged.
			manager.TrackConversionEvent(new PIOConversionEvent { ConversionType = 3, OrderId = "A1", OrderAmount = 9.5, OrderQuantity = 2, Properties = new Dictionary<string, string>() }, conversion);

			Assert.Same(manager, JalmeTroManager.GetInstance(Android.App.Application.Context));
			Assert.Equal("True", manager.GetPreference("PUSHPROMOTION").Value.ToString());
			Assert.Null(manager.GetPreference("UNDECLARED"));
			Assert.Equal(("configured", "registered", "sent"), (configuration.Result, registration.Result, conversion.Result));
			var sdk = JavaSide.Instance;
			Assert.True(sdk.Configured && sdk.Registered && sdk.UseLocation);
			Assert.Equal(new[] { "launch" }, sdk.Events);
			var sent = sdk.ConversionEvents[0];
			Assert.Equal((3, "A1", 9.5, 2), (sent.getConversionType(), sent.getOrderId(), sent.getOrderAmount(), sent.getOrderQuantity()));
		}
	}
}
