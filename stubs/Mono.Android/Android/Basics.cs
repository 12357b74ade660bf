// Stand-in for Android's Context, Activity and Application: the base types that every part of the app names.
// Context plays the device's services (preferences and assets in StandIn.DeviceState's folders, starting activities);
// Activity and Application keep their lifecycle as simple state; the device program drives them through Perform*.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using StandIn;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const string ConnectivityService = "connectivity";
        public const string AccessibilityService = "accessibility";

        public virtual Context ApplicationContext => Android.App.Application.Context;
        public virtual string PackageName => PackageManager.ManifestPackage;
        public virtual PackageManager PackageManager => new PackageManager();
        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo();
        public virtual Android.Content.Res.AssetManager Assets => new Android.Content.Res.AssetManager();
        public virtual Android.Content.Res.Resources Resources => new Android.Content.Res.Resources();
        public virtual ContentResolver ContentResolver => new ContentResolver();

        /// <summary>Records the intent in DeviceState.StartedActivities (nothing else runs on this device).</summary>
        public virtual void StartActivity(Intent intent)
        {
            lock (DeviceState.StartedActivities) DeviceState.StartedActivities.Add(intent);
            Android.Util.Log.Info("ActivityManager", "START " + intent);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return new Android.Net.ConnectivityManager();
                case AccessibilityService: return new Android.Views.Accessibility.AccessibilityManager();
            }
            // Any other name gives null, even one that Android serves, such as the notification or
            // location service.
            return null;
        }

        /// <summary>
        /// The mode is ignored; the file is opened by its name alone.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferencesFile.Open(name);

        public virtual Permission CheckSelfPermission(string permission)
        {
            // Notifications' runtime permission (API 33+) and the notifications switch are one setting on the device.
            if (permission == Android.Manifest.Permission.PostNotifications) return DeviceState.NotificationsEnabled ? Permission.Granted : Permission.Denied;
            lock (DeviceState.GrantedPermissions) return DeviceState.GrantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
        }

        /// <summary>
        /// Returns an empty TypedArray whatever attributes are asked for, where Android resolves
        /// them against the theme.
        /// </summary>
        public Android.Content.Res.TypedArray ObtainStyledAttributes(int[] attrs) => new Android.Content.Res.TypedArray();
    }

}

namespace Android.App
{
    public partial class Activity : Android.Content.Context
    {
        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        bool finishing;
        public virtual Intent Intent { get; set; }
        public Android.Views.Window Window { get; } = new Android.Views.Window();
        /// <summary>
        /// The last Application created, whichever it is, rather than the one that owns this
        /// activity as on Android; null when none has been created.
        /// </summary>
        public Application Application => Application.Context as Application;
        /// <summary>The theme last set by SetTheme (a Resource.Style id).</summary>
        public int ThemeResId { get; private set; }
        public virtual bool IsFinishing => finishing;

        public bool RequestWindowFeature(Android.Views.WindowFeatures featureId) => Window.RequestFeature(featureId);
        public virtual void SetTheme(int resId) { ThemeResId = resId; }

        protected virtual void OnCreate(Bundle savedInstanceState) { Dispatch(c => c.OnActivityCreated(this, savedInstanceState)); }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { Dispatch(c => c.OnActivityStarted(this)); }
        protected virtual void OnResume() { Dispatch(c => c.OnActivityResumed(this)); }
        protected virtual void OnPause() { Dispatch(c => c.OnActivityPaused(this)); }
        protected virtual void OnStop() { Dispatch(c => c.OnActivityStopped(this)); }
        protected virtual void OnDestroy() { Dispatch(c => { c.OnActivityPreDestroyed(this); c.OnActivityDestroyed(this); }); }
        protected virtual void OnNewIntent(Intent intent) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnBackPressed() { Finish(); }
        /// <summary>
        /// Only sets the flag: unlike Android, no pause, stop or destroy follows.
        /// </summary>
        public virtual void Finish() { finishing = true; }
        public void FinishAffinity() { Finish(); }

        // Device entry points: the OS calls these protected lifecycle methods; the device program and tests call these.
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);
        public void PerformPostCreate(Bundle savedInstanceState) => OnPostCreate(savedInstanceState);
        public void PerformStart() => OnStart();
        public void PerformResume() => OnResume();
        public void PerformPause() => OnPause();
        public void PerformStop() => OnStop();
        public void PerformDestroy() => OnDestroy();
        /// <summary>
        /// Android leaves Intent as it was unless the activity calls SetIntent; here it is replaced
        /// before OnNewIntent runs.
        /// </summary>
        public void PerformNewIntent(Intent intent) { Intent = intent; OnNewIntent(intent); }

        void Dispatch(Action<Application.IActivityLifecycleCallbacks> call)
        {
            var app = Application;
            if (app == null) return;
            foreach (var c in app.LifecycleCallbacks.ToArray()) call(c);
        }
    }

    public partial class Application : Android.Content.Context
    {
        static Application current;
        internal readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

        public Application() { current = this; }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { current = this; }

        /// <summary>The running application (the last one created).</summary>
        public static Android.Content.Context Context => current;

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { LifecycleCallbacks.Add(callback); }
        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { LifecycleCallbacks.Remove(callback); }

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityStarted(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityStopped(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPreDestroyed(Activity activity) { }
        }
    }

    public partial class Service : Android.Content.Context
    {
        public Service() { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
