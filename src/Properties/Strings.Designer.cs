namespace CopyScreen.Properties {
    using System;
    
    
    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///    Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CopyScreen.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///    Overrides the current thread's CurrentUICulture property for all
        ///    resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logs.
        /// </summary>
        public static string btnMail {
            get {
                return ResourceManager.GetString("btnMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open UI Log.
        /// </summary>
        public static string btnMail_TIP {
            get {
                return ResourceManager.GetString("btnMail_TIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string btnOpen {
            get {
                return ResourceManager.GetString("btnOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Screen Shot.
        /// </summary>
        public static string btnOpen_TIP {
            get {
                return ResourceManager.GetString("btnOpen_TIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string btnSave {
            get {
                return ResourceManager.GetString("btnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Screen Shot.
        /// </summary>
        public static string btnSave_TIP {
            get {
                return ResourceManager.GetString("btnSave_TIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to About Copy Screen.
        /// </summary>
        public static string mnuAbout {
            get {
                return ResourceManager.GetString("mnuAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free license.
        /// </summary>
        public static string mnuAboutCopyright {
            get {
                return ResourceManager.GetString("mnuAboutCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the maker credit.
        /// </summary>
        public static string mnuAboutMadeBy {
            get {
                return ResourceManager.GetString("mnuAboutMadeBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the send mail menu item.
        /// </summary>
        public static string mnuAboutSendEmail {
            get {
                return ResourceManager.GetString("mnuAboutSendEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string mnuAboutVersion {
            get {
                return ResourceManager.GetString("mnuAboutVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit GitHub site.
        /// </summary>
        public static string mnuAboutVisit {
            get {
                return ResourceManager.GetString("mnuAboutVisit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        public static string mnuExit {
            get {
                return ResourceManager.GetString("mnuExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Screen Shot...
        /// </summary>
        public static string mnuOpen {
            get {
                return ResourceManager.GetString("mnuOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Screen Shot.
        /// </summary>
        public static string mnuSaveScreenShot {
            get {
                return ResourceManager.GetString("mnuSaveScreenShot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Region.
        /// </summary>
        public static string mnuSaveSelected {
            get {
                return ResourceManager.GetString("mnuSaveSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Window.
        /// </summary>
        public static string mnuSaveWindow {
            get {
                return ResourceManager.GetString("mnuSaveWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings...
        /// </summary>
        public static string mnuSettings {
            get {
                return ResourceManager.GetString("mnuSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start when windows start.
        /// </summary>
        public static string mnuStartWhenWindowsStart {
            get {
                return ResourceManager.GetString("mnuStartWhenWindowsStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (No Text).
        /// </summary>
        public static string ToolBtnRect {
            get {
                return ResourceManager.GetString("ToolBtnRect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rect 16.
        /// </summary>
        public static string ToolBtnRect16 {
            get {
                return ResourceManager.GetString("ToolBtnRect16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rect 32.
        /// </summary>
        public static string ToolBtnRect32 {
            get {
                return ResourceManager.GetString("ToolBtnRect32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rect 48.
        /// </summary>
        public static string ToolBtnRect48 {
            get {
                return ResourceManager.GetString("ToolBtnRect48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Freehand.
        /// </summary>
        public static string ToolBtnRectFreehand {
            get {
                return ResourceManager.GetString("ToolBtnRectFreehand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectangle.
        /// </summary>
        public static string ToolBtnRectRectangle {
            get {
                return ResourceManager.GetString("ToolBtnRectRectangle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen.
        /// </summary>
        public static string ToolBtnScreen {
            get {
                return ResourceManager.GetString("ToolBtnScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string ToolBtnSettings {
            get {
                return ResourceManager.GetString("ToolBtnSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window.
        /// </summary>
        public static string ToolBtnWindow {
            get {
                return ResourceManager.GetString("ToolBtnWindow", resourceCulture);
            }
        }
    }
}
