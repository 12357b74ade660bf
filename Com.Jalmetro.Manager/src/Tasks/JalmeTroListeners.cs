/*
 * Declares two Java callback interfaces through which the Java side reports how an operation
 * ended. Each has a success call with no arguments and an error call that passes one string. The
 * Register attributes tie each method to its Java name and JNI signature and to a handler method
 * on the named Invoker type. That handler is how a call from Java finds the .NET object that
 * implements the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager.Tasks {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager.tasks']/interface[@name='JalmeTroListener']"
	[Register ("com/jalmetro/manager/tasks/JalmeTroListener", "", "Com.Jalmetro.Manager.Tasks.IJalmeTroListenerInvoker")]
	public partial interface IJalmeTroListener : IJavaObject, IJavaPeerable {

		[Register ("onJalmeTroError", "(Ljava/lang/String;)V", "GetOnJalmeTroError_Ljava_lang_String_Handler:Com.Jalmetro.Manager.Tasks.IJalmeTroListenerInvoker, CalriRa.Android")]
		void OnJalmeTroError (string p0);

		[Register ("onJalmeTroSuccess", "()V", "GetOnJalmeTroSuccessHandler:Com.Jalmetro.Manager.Tasks.IJalmeTroListenerInvoker, CalriRa.Android")]
		void OnJalmeTroSuccess ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager.tasks']/interface[@name='JalmeTroEngagementListener']"
	[Register ("com/jalmetro/manager/tasks/JalmeTroEngagementListener", "", "Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListenerInvoker")]
	public partial interface IJalmeTroEngagementListener : IJavaObject, IJavaPeerable {

		[Register ("onEngagementError", "(Ljava/lang/String;)V", "GetOnEngagementError_Ljava_lang_String_Handler:Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListenerInvoker, CalriRa.Android")]
		void OnEngagementError (string p0);

		[Register ("onEngagementSuccess", "()V", "GetOnEngagementSuccessHandler:Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListenerInvoker, CalriRa.Android")]
		void OnEngagementSuccess ();
	}
}
