/*
 * Strongly typed accessors over the Configtion.SkinResource resources embedded in this assembly.
 * Each image property looks up its own name through one shared ResourceManager, created on first
 * use, applies the Culture override when one is set, and casts the result to Bitmap.
 */
namespace Configtion {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SkinResource {
        
        /// <summary>
        /// Cached manager shared by every getter; null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups use the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The internal constructor limits instantiation to this assembly, and every member is
        /// static anyway.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SkinResource() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // No lock guards this check, so concurrent first reads may each build a manager,
                // and the last assignment is kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name, namespace included, or
                    // lookups fail with MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Configtion.SkinResource", typeof(SkinResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // Affects later lookups only; images already handed out are unaffected.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The property name doubles as the resource key, as in every getter in this class.
        /// </summary>
        public static System.Drawing.Bitmap BaseBackImg {
            get {
                // GetObject returns null for an unknown key, and casting null to Bitmap yields
                // null rather than throwing. A resource of another type throws
                // InvalidCastException.
                object obj = ResourceManager.GetObject("BaseBackImg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap bwrzBackImage {
            get {
                // Default for SkinManageModel's bwrzBackImage field.
                object obj = ResourceManager.GetObject("bwrzBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Default for both chatFormBackImage and chatRoomFormBackImage in SkinManageModel, with
        /// each read being a separate lookup.
        /// </summary>
        public static System.Drawing.Bitmap ChatFormBackImage {
            get {
                object obj = ResourceManager.GetObject("ChatFormBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// SkinManageModel keeps this as childButton and hands out clones of it.
        /// </summary>
        public static System.Drawing.Bitmap ChildButton {
            get {
                object obj = ResourceManager.GetObject("ChildButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap DownArrowImage {
            get {
                object obj = ResourceManager.GetObject("DownArrowImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap LineImage {
            get {
                object obj = ResourceManager.GetObject("LineImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Default for the model's loginBackGroundImage.
        /// </summary>
        public static System.Drawing.Bitmap LoginBackGroundImage {
            get {
                object obj = ResourceManager.GetObject("LoginBackGroundImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap LoginCheckBoxOffImage {
            get {
                object obj = ResourceManager.GetObject("LoginCheckBoxOffImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap LoginCheckBoxOnImage {
            get {
                object obj = ResourceManager.GetObject("LoginCheckBoxOnImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Default for the model's loginWaitBack.
        /// </summary>
        public static System.Drawing.Bitmap LoginWaitBack {
            get {
                object obj = ResourceManager.GetObject("LoginWaitBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Kept by SkinManageModel as mainButton, whose getter returns clones.
        /// </summary>
        public static System.Drawing.Bitmap MainButton {
            get {
                object obj = ResourceManager.GetObject("MainButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MainLoginPngBkg {
            get {
                object obj = ResourceManager.GetObject("MainLoginPngBkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MainPngBkg {
            get {
                object obj = ResourceManager.GetObject("MainPngBkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Feeds both mainFormBack and mainParentBack in SkinManageModel.
        /// </summary>
        public static System.Drawing.Bitmap MainTeacherBack {
            get {
                object obj = ResourceManager.GetObject("MainTeacherBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Supplies the chatFormMaoBianBackImage default.
        /// </summary>
        public static System.Drawing.Bitmap maob {
            get {
                object obj = ResourceManager.GetObject("maob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MessageCountBackImage {
            get {
                object obj = ResourceManager.GetObject("MessageCountBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returned uncloned by the model's TextBoxExBackImage getter.
        /// </summary>
        public static System.Drawing.Bitmap TextBoxExBackImage {
            get {
                object obj = ResourceManager.GetObject("TextBoxExBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ThumbImage {
            get {
                object obj = ResourceManager.GetObject("ThumbImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key ThumbImageEnter backs the model's thumbEnterImage field, whose getter clones it.
        /// </summary>
        public static System.Drawing.Bitmap ThumbImageEnter {
            get {
                object obj = ResourceManager.GetObject("ThumbImageEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Supplies the model's upArrowImage default.
        /// </summary>
        public static System.Drawing.Bitmap UpArrowImage {
            get {
                object obj = ResourceManager.GetObject("UpArrowImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
