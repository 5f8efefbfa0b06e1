/*
 * Exposes the assembly's embedded resources as typed static properties; each property looks up its
 * own name in one lazily created ResourceManager. FaceManager reads face images by building their
 * names as strings rather than through these properties. A face resource renamed here therefore
 * breaks that lookup at run time, not at build time.
 */
namespace Common {
    /// <summary>
    ///   强类型资源类：图片为空白占位图，四个图标为空白 ICO。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        /// <summary>
        /// Created on the first use of ResourceManager and reused after that; the check takes no
        /// lock, so two simultaneous first calls may each build one, and whichever is written last
        /// is kept.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Never assigned here, so it stays null and every lookup uses the current thread's UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Internal, so no code outside this assembly can create an instance; every member is
        /// static in any case.
        /// </summary>
        internal Resources() {
        }

        /// <summary>
        /// The typed properties below and FaceManager's name lookups all go through this one
        /// instance.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // This base name must match the embedded resource file; otherwise the first
                    // GetObject throws MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("Common.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Each getter looks up its name again on every call and casts the result; a name missing
        /// from the file returns null, while an entry of another type makes the cast throw.
        /// </summary>
        public static global::System.Drawing.Bitmap NoneBack { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("NoneBack", resourceCulture); } }
        public static global::System.Drawing.Bitmap OffBg { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("OffBg", resourceCulture); } }
        public static global::System.Drawing.Bitmap OnBg { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("OnBg", resourceCulture); } }
        /// <summary>
        /// Typed as Icon, like iconMsg1, iconMsg2 and qunzu; every other property here is a Bitmap.
        /// </summary>
        public static global::System.Drawing.Icon SystemMsgIco { get { return (global::System.Drawing.Icon)ResourceManager.GetObject("SystemMsgIco", resourceCulture); } }
        public static global::System.Drawing.Bitmap Worning { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Worning", resourceCulture); } }
        public static global::System.Drawing.Bitmap addRoster { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("addRoster", resourceCulture); } }
        public static global::System.Drawing.Bitmap aqImg { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("aqImg", resourceCulture); } }
        public static global::System.Drawing.Bitmap arrow_029 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow_029", resourceCulture); } }
        public static global::System.Drawing.Bitmap arrow_030 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow_030", resourceCulture); } }
        public static global::System.Drawing.Bitmap arrow_037 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow_037", resourceCulture); } }
        public static global::System.Drawing.Bitmap arrow_038 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow_038", resourceCulture); } }
        public static global::System.Drawing.Bitmap arrow_down { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow_down", resourceCulture); } }
        public static global::System.Drawing.Bitmap boyIco { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("boyIco", resourceCulture); } }
        public static global::System.Drawing.Bitmap cancelbutton { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cancelbutton", resourceCulture); } }
        /// <summary>
        /// Names sort as text, so cartoon_1 is followed by cartoon_10 to cartoon_19 and cartoon_2
        /// comes later; FaceManager reaches cartoon_n as face number 300 + n, so this one is face
        /// 301.
        /// </summary>
        public static global::System.Drawing.Bitmap cartoon_1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_1", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_10 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_10", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_11 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_11", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_12 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_12", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_13 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_13", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_14 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_14", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_15 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_15", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_16", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_17 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_17", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_18 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_18", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_19 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_19", resourceCulture); } }
        /// <summary>
        /// Face 302, where the text order returns to the single-digit names after cartoon_19.
        /// </summary>
        public static global::System.Drawing.Bitmap cartoon_2 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_2", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_20 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_20", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_21 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_21", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_22 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_22", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_23 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_23", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_24", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_25 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_25", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_26 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_26", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_27 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_27", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_28 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_28", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_29 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_29", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_3 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_3", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_30 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_30", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_31 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_31", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_32", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_33 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_33", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_34 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_34", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_35 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_35", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_36 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_36", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_37 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_37", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_38 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_38", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_39 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_39", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_4 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_4", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_40 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_40", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_41 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_41", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_42 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_42", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_43 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_43", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_44 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_44", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_45 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_45", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_46 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_46", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_47 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_47", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_48 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_48", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_49 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_49", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_5 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_5", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_50 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_50", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_51 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_51", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_52 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_52", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_53 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_53", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_54 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_54", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_55 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_55", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_56 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_56", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_57 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_57", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_58 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_58", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_59 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_59", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_6 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_6", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_60 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_60", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_61 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_61", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_62 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_62", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_63 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_63", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_64", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_65 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_65", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_66 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_66", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_67 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_67", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_68 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_68", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_69 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_69", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_7 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_7", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_70 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_70", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_71 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_71", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_72 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_72", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_73 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_73", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_74 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_74", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_75 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_75", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_76 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_76", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_77 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_77", resourceCulture); } }
        /// <summary>
        /// Face 378, the top of the cartoon range; face 379 falls back to man0.
        /// </summary>
        public static global::System.Drawing.Bitmap cartoon_78 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_78", resourceCulture); } }
        public static global::System.Drawing.Bitmap cartoon_8 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_8", resourceCulture); } }
        /// <summary>
        /// Face 309, last in text order though not in number.
        /// </summary>
        public static global::System.Drawing.Bitmap cartoon_9 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cartoon_9", resourceCulture); } }
        public static global::System.Drawing.Bitmap friends { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("friends", resourceCulture); } }
        public static global::System.Drawing.Bitmap girlIco { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("girlIco", resourceCulture); } }
        public static global::System.Drawing.Bitmap grImg { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("grImg", resourceCulture); } }
        public static global::System.Drawing.Bitmap groupConfig { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("groupConfig", resourceCulture); } }
        /// <summary>
        /// Not among the names FaceManager builds; only the small group icon serves face 1000.
        /// </summary>
        public static global::System.Drawing.Bitmap groupIcon_large { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("groupIcon_large", resourceCulture); } }
        /// <summary>
        /// Returned by FaceManager for face 1000 through this property rather than by name.
        /// </summary>
        public static global::System.Drawing.Bitmap groupIcon_small { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("groupIcon_small", resourceCulture); } }
        public static global::System.Drawing.Bitmap groupInfo { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("groupInfo", resourceCulture); } }
        public static global::System.Drawing.Bitmap groupMembers { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("groupMembers", resourceCulture); } }
        public static global::System.Drawing.Bitmap groups { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("groups", resourceCulture); } }
        public static global::System.Drawing.Bitmap home { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("home", resourceCulture); } }
        /// <summary>
        /// Cast to Icon, so this resource entry must be stored as an icon, not as a bitmap.
        /// </summary>
        public static global::System.Drawing.Icon iconMsg1 { get { return (global::System.Drawing.Icon)ResourceManager.GetObject("iconMsg1", resourceCulture); } }
        public static global::System.Drawing.Icon iconMsg2 { get { return (global::System.Drawing.Icon)ResourceManager.GetObject("iconMsg2", resourceCulture); } }
        public static global::System.Drawing.Bitmap loginbutton { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("loginbutton", resourceCulture); } }
        public static global::System.Drawing.Bitmap mainloading { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mainloading", resourceCulture); } }
        /// <summary>
        /// Face 0, and also the image for every face number outside the known ranges.
        /// </summary>
        public static global::System.Drawing.Bitmap man0 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("man0", resourceCulture); } }
        public static global::System.Drawing.Bitmap man1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("man1", resourceCulture); } }
        public static global::System.Drawing.Bitmap man2 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("man2", resourceCulture); } }
        public static global::System.Drawing.Bitmap man3 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("man3", resourceCulture); } }
        public static global::System.Drawing.Bitmap man4 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("man4", resourceCulture); } }
        /// <summary>
        /// Face 5, the last of the man range; face 6 already falls back to man0.
        /// </summary>
        public static global::System.Drawing.Bitmap man5 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("man5", resourceCulture); } }
        public static global::System.Drawing.Bitmap maob { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("maob", resourceCulture); } }
        /// <summary>
        /// Not reached by FaceManager's mapping from numbers to names.
        /// </summary>
        public static global::System.Drawing.Bitmap noneFace { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("noneFace", resourceCulture); } }
        /// <summary>
        /// Face 200: FaceManager subtracts 199, so the qingxin names start at 1 while the man and
        /// woman names start at 0.
        /// </summary>
        public static global::System.Drawing.Bitmap qingxin1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin1", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin10 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin10", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin11 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin11", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin12 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin12", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin13 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin13", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin14 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin14", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin15 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin15", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin16", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin17 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin17", resourceCulture); } }
        /// <summary>
        /// Face 217, the top of the qingxin range; faces 218 to 300 fall back to man0.
        /// </summary>
        public static global::System.Drawing.Bitmap qingxin18 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin18", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin2 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin2", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin3 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin3", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin4 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin4", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin5 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin5", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin6 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin6", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin7 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin7", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin8 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin8", resourceCulture); } }
        public static global::System.Drawing.Bitmap qingxin9 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qingxin9", resourceCulture); } }
        public static global::System.Drawing.Icon qunzu { get { return (global::System.Drawing.Icon)ResourceManager.GetObject("qunzu", resourceCulture); } }
        public static global::System.Drawing.Bitmap recentcontact { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("recentcontact", resourceCulture); } }
        public static global::System.Drawing.Bitmap txBg { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("txBg", resourceCulture); } }
        public static global::System.Drawing.Bitmap txOnBg { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("txOnBg", resourceCulture); } }
        /// <summary>
        /// Face 100; woman n is face 100 + n.
        /// </summary>
        public static global::System.Drawing.Bitmap woman0 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("woman0", resourceCulture); } }
        public static global::System.Drawing.Bitmap woman1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("woman1", resourceCulture); } }
        public static global::System.Drawing.Bitmap woman2 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("woman2", resourceCulture); } }
        public static global::System.Drawing.Bitmap woman3 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("woman3", resourceCulture); } }
        public static global::System.Drawing.Bitmap woman4 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("woman4", resourceCulture); } }
        /// <summary>
        /// Face 105; faces 106 to 199 fall back to man0.
        /// </summary>
        public static global::System.Drawing.Bitmap woman5 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("woman5", resourceCulture); } }
    }
}
