#pragma warning disable 1591

namespace Selritra.CD.APP.SOLVETO.Resources {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Selritra.CD.APP.SOLVETO.Resources.AppResources", typeof(AppResources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Footer_AppInfo_Template {
            get {
                return ResourceManager.GetString("Footer_AppInfo_Template", resourceCulture);
            }
        }
        
        internal static string NoConnectivityView_Instruction {
            get {
                return ResourceManager.GetString("NoConnectivityView_Instruction", resourceCulture);
            }
        }
        
        internal static string NoConnectivityView_ScreenTitle {
            get {
                return ResourceManager.GetString("NoConnectivityView_ScreenTitle", resourceCulture);
            }
        }
        
        internal static string Settings_PushDelivery_Description {
            get {
                return ResourceManager.GetString("Settings_PushDelivery_Description", resourceCulture);
            }
        }
        
        internal static string Settings_PushDelivery_Title {
            get {
                return ResourceManager.GetString("Settings_PushDelivery_Title", resourceCulture);
            }
        }
        
        internal static string Settings_PushPromo_Description {
            get {
                return ResourceManager.GetString("Settings_PushPromo_Description", resourceCulture);
            }
        }
        
        internal static string Settings_PushPromo_Title {
            get {
                return ResourceManager.GetString("Settings_PushPromo_Title", resourceCulture);
            }
        }
        
        internal static string Settings_PushService_Description {
            get {
                return ResourceManager.GetString("Settings_PushService_Description", resourceCulture);
            }
        }
        
        internal static string Settings_PushService_Title {
            get {
                return ResourceManager.GetString("Settings_PushService_Title", resourceCulture);
            }
        }
        
        internal static string Settings_ScreenTitle_NotificationSettings {
            get {
                return ResourceManager.GetString("Settings_ScreenTitle_NotificationSettings", resourceCulture);
            }
        }
        
        internal static string UpgradeRequired_Android_Instruction {
            get {
                return ResourceManager.GetString("UpgradeRequired_Android_Instruction", resourceCulture);
            }
        }
        
        internal static string UpgradeRequired_InstructionDetail {
            get {
                return ResourceManager.GetString("UpgradeRequired_InstructionDetail", resourceCulture);
            }
        }
        
        internal static string UpgradeRequired_InstructionHeader {
            get {
                return ResourceManager.GetString("UpgradeRequired_InstructionHeader", resourceCulture);
            }
        }
        
        internal static string UpgradeRequired_IOS_Instruction {
            get {
                return ResourceManager.GetString("UpgradeRequired_IOS_Instruction", resourceCulture);
            }
        }
        
        internal static string UpgradeRequired_Kindle_Instruction {
            get {
                return ResourceManager.GetString("UpgradeRequired_Kindle_Instruction", resourceCulture);
            }
        }
        
        internal static string UpgradeRequired_ScreenTitle {
            get {
                return ResourceManager.GetString("UpgradeRequired_ScreenTitle", resourceCulture);
            }
        }

        internal static string Label_PrivacyAndTerms_1
        {
            get
            {
                return ResourceManager.GetString("Label_PrivacyAndTerms_1", resourceCulture);
            }
        }

        internal static string NoConnectivityView_ButtonCheckConnectivityCaption
        {
            get
            {
                return ResourceManager.GetString("NoConnectivityView_ButtonCheckConnectivityCaption", resourceCulture);
            }
        }

        internal static string Settings_Notifications_DisabledDetail
        {
            get
            {
                return ResourceManager.GetString("Settings_Notifications_DisabledDetail", resourceCulture);
            }
        }

        internal static string Settings_Notifications_DisabledHeader
        {
            get
            {
                return ResourceManager.GetString("Settings_Notifications_DisabledHeader", resourceCulture);
            }
        }

        internal static string Settings_Notifications_TapHere_Android
        {
            get
            {
                return ResourceManager.GetString("Settings_Notifications_TapHere_Android", resourceCulture);
            }
        }

        internal static string Settings_Notifications_TapHere_IOS
        {
            get
            {
                return ResourceManager.GetString("Settings_Notifications_TapHere_IOS", resourceCulture);
            }
        }

        internal static string Settings_Notifications_NoSettingsForDevice
        {
            get
            {
                return ResourceManager.GetString("Settings_Notifications_NoSettingsForDevice", resourceCulture);
            }
        }

        internal static string Settings_ScreenTitle_Settings
        {
            get
            {
                return ResourceManager.GetString("Settings_ScreenTitle_Settings", resourceCulture);
            }
        }

        internal static string Settings_DeviceUnsupported_Line1
        {
            get
            {
                return ResourceManager.GetString("Settings_DeviceUnsupported_Line1", resourceCulture);
            }
        }

        internal static string Settings_DeviceUnsupported_Line2
        {
            get
            {
                return ResourceManager.GetString("Settings_DeviceUnsupported_Line2", resourceCulture);
            }
        }

        internal static string Settings_Biometric_Description
        {
            get
            {
                return ResourceManager.GetString("Settings_Biometric_Description", resourceCulture);
            }
        }

        internal static string Settings_Biometric_Title
        {
            get
            {
                return ResourceManager.GetString("Settings_Biometric_Title", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
