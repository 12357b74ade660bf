// Stand-in for Firebase Cloud Messaging's RemoteMessage: one push message, its data (key/value pairs) as the device
// delivers it to a FirebaseMessagingService. Made in C#, it is its own Java object: the push SDK's Java side gets it by
// its handle and reads the same Data.
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.Messaging
{
	[Register("com/google/firebase/messaging/RemoteMessage")]
	public partial class RemoteMessage : Java.Lang.Object
	{
		public RemoteMessage(IDictionary<string, string> data) { Data = data ?? new Dictionary<string, string>(); }

		public IDictionary<string, string> Data { get; }
	}
}
