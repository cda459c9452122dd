namespace RenbeVo.Properties {
    using System;

    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RenbeVo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap W101 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W101", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W102 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W102", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W103 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W103", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W201 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W201", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W202 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W202", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W203 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W203", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W301 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W301", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W303 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W303", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap W401 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("W401", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Webpack {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Webpack", resourceCulture)));
            }
        }
    }
}
