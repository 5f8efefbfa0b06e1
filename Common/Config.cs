/*
 * Holds the client's settings as public static fields whose values in code are only defaults:
 * service addresses, per-user file locations under the roaming application-data folder, HTML
 * templates and form sizes. LoadSettings runs at startup and overwrites matching fields from
 * appSettings by reflection. It then rebuilds the two connection strings from the file paths,
 * which may have changed, creates the local folders and builds each missing database from an
 * embedded script. Fields derived from other fields are computed once, at type initialization and
 * in declaration order; only the connection strings are computed again afterwards.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// 客户端配置：服务地址、本地文件夹、数据库连接串、界面文本与窗体尺寸。
    /// LoadSettings 在程序启动时读入 appSettings。
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Jet 连接串前缀，后接数据库文件
        /// </summary>
        private const string JetPrefix = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";

        /// <summary>
        /// 用户数据目录（聊天记录、头像缓存、日志……）
        /// </summary>
        private static readonly string UserFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BriviBex");
        /// <summary>
        /// 程序目录
        /// </summary>
        private static readonly string AppFolder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Several folder paths below end with this separator, so a file name can be added to them
        /// by plain concatenation.
        /// </summary>
        private static readonly string Sep = Path.DirectorySeparatorChar.ToString();

        #region 服务地址
        public static string OpenApiServerPath = "http://www.campus.example:808/OpenApi/";
        public static string SsoMenuPath = "http://www.campus.example:808/SSO/";
        /// <summary>
        /// This is an int field, so LoadSettings converts its appSettings text with
        /// Convert.ChangeType; a non-numeric value throws there, and the remaining keys, folders
        /// and databases are then not processed.
        /// </summary>
        public static int Chat_Prot = 5222;
        public static string Chat_Resource = "BriviBex";
        #endregion

        #region 本地文件
        /// <summary>
        /// Because this path is public, appSettings can replace it; LoadSettings then rebuilds
        /// ChatRecordDBConnString from it, which overwrites any connection string given in
        /// appSettings itself.
        /// </summary>
        public static string ChatRecordDBFile = Path.Combine(UserFolder, "ChatRecord.mdb");
        /// <summary>
        /// This file is opened through the Jet prefix, like the chat record file, whatever its
        /// extension.
        /// </summary>
        public static string SkinDBFile = Path.Combine(UserFolder, "skin.dll");
        public static string ChatRecordDBConnString = JetPrefix + ChatRecordDBFile;
        public static string SkinDBConnString = JetPrefix + SkinDBFile;
        /// <summary>
        /// LogPath and FaceTempCache carry no trailing separator, unlike TempPath, ChatImagePath
        /// and FaceCache.
        /// </summary>
        public static string LogPath = Path.Combine(UserFolder, "Log");
        public static string LogFileName = "BriviBex.log";
        public static string TempPath = Path.Combine(UserFolder, "Temp") + Sep;
        public static string ChatImagePath = Path.Combine(UserFolder, "ChatImage") + Sep;
        public static string FaceCache = Path.Combine(UserFolder, "FaceCache") + Sep;
        public static string FaceTempCache = Path.Combine(UserFolder, "FaceTemp");
        public static string Pwd_Xml = Path.Combine(UserFolder, "pwd.xml");
        /// <summary>
        /// This folder lies under the program folder, not the user folder. Its URL form below is
        /// computed once here and LoadSettings does not compute it again, so an appSettings
        /// override of this path leaves ChatExpressionImageUrl at the default.
        /// </summary>
        public static string ChatExpressionPath = Path.Combine(AppFolder, "data", "Face") + Sep;
        public static string ChatExpressionImageUrl = FileUrl(ChatExpressionPath);
        #endregion

        #region 界面
        private static string applicationName = "BriviBex";
        /// <summary>
        /// This is a property over a private field, so LoadSettings, which looks only for public
        /// static fields, never sets it from appSettings.
        /// </summary>
        public static string ApplicationName
        {
            get { return applicationName; }
            set { applicationName = value; }
        }
        /// <summary>
        /// The body background is the literal token #imgUrl#, which nothing in this class replaces.
        /// </summary>
        public static string ChatHtmlDocmentText = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><style>body{margin:4px;font-size:12px;word-wrap:break-word;background:url('#imgUrl#') no-repeat fixed right bottom}img{border:0}</style></head><body></body></html>";
        public static string HtmlDocmentTextForSend = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body><div id=\"forsend\"></div><div id=\"forrecord\"></div></body></html>";
        public static string ChatImageLoadingImg = FileUrl(Path.Combine(AppFolder, "data", "loading26.gif"));
        public static string ChatImageErrorImg = FileUrl(Path.Combine(AppFolder, "data", "error.gif"));
        /// <summary>
        /// Unlike the two plain URLs above, this is a ready HTML fragment that holds the loading
        /// image and its text.
        /// </summary>
        public static string ChatImageLoading2Img = "<div style=\"text-align:center\"><img src=\"" + FileUrl(Path.Combine(AppFolder, "data", "loading.gif")) + "\">正在加载...</div>";
        public static string HLinkText = "访问校园网";
        public static string WornningText = "请勿在聊天中透露密码等个人信息";
        public static string DefaultChatRoomTitle = "我的班级群";
        public static string DefaultUserChatRoomTitle = "我的群组";
        /// <summary>
        /// Sizes are width by height in pixels; the login form's default and minimum sizes are
        /// equal.
        /// </summary>
        public static Size MainFormSize = new Size(280, 640);
        public static Size MainFormMinimumSize = new Size(260, 500);
        public static Size MainLoginFormSize = new Size(383, 620);
        public static Size MainLoginFormMinimumSize = new Size(383, 620);
        public static Size ChatFormSize = new Size(560, 500);
        public static Size ChatFormMinimumSize = new Size(440, 400);
        public static Size ChatRoomFormSize = new Size(680, 520);
        public static Size ChatRoomFormMinimumSize = new Size(560, 420);
        #endregion

        private static string FileUrl(string path)
        {
            return "file:///" + path.Replace('\\', '/').TrimStart('/');
        }

        /// <summary>
        /// 读入 appSettings：与 Configtion.ServerConfigModel 的公共静态字段或本类成员同名的键设其值，
        /// 缺省的键保留代码中的值；再建好本地文件夹，新的数据库文件按附带的结构建表。
        /// </summary>
        public static void LoadSettings()
        {
            var settings = ConfigurationManager.AppSettings;
            // For each key, the server model is searched first and then this class, so a name
            // found in both sets only the ServerConfigModel field; the lookup is case-sensitive
            // and skips private and instance fields.
            foreach (string key in settings.AllKeys)
            {
                FieldInfo f = typeof(Configtion.ServerConfigModel).GetField(key, BindingFlags.Public | BindingFlags.Static)
                    ?? typeof(Config).GetField(key, BindingFlags.Public | BindingFlags.Static);
                // Keys that name no field, and fields of any type other than string or int, are
                // left alone.
                if (f != null && (f.FieldType == typeof(string) || f.FieldType == typeof(int)))
                    f.SetValue(null, Convert.ChangeType(settings[key], f.FieldType));
            }
            // Rebuilt after the loop because the file paths may have just changed; the values in
            // code were built from the defaults at type initialization.
            ChatRecordDBConnString = JetPrefix + ChatRecordDBFile;
            SkinDBConnString = JetPrefix + SkinDBFile;

            // CreateDirectory also makes missing parent folders and does nothing for a folder that
            // already exists; a trailing separator, as on TempPath, is accepted.
            foreach (string dir in new[] { UserFolder, LogPath, TempPath, ChatImagePath, FaceCache, FaceTempCache })
                Directory.CreateDirectory(dir);
            // The expression folder sits under the program folder, which may not be writable; only
            // an access denial is ignored here, and other failures propagate.
            try
            {
                Directory.CreateDirectory(ChatExpressionPath);
            }
            catch (UnauthorizedAccessException)
            {
            }
            // Runs after the folders exist, since by default both database files live in
            // UserFolder.
            CreateDatabase(ChatRecordDBFile, ChatRecordDBConnString, "ChatRecord.sql");
            CreateDatabase(SkinDBFile, SkinDBConnString, "Skin.sql");
        }

        /// <summary>
        /// 数据库文件不存在时新建，并执行附带的建表语句
        /// </summary>
        private static void CreateDatabase(string file, string connString, string schema)
        {
            // An existing file is left untouched, even if its tables differ from the script.
            if (File.Exists(file))
                return;
            string sql;
            // Scripts are embedded resources named Common.Schema. followed by the file name; an
            // unknown name gives a null stream, on which the StreamReader constructor throws.
            using (Stream s = typeof(Config).Assembly.GetManifestResourceStream("Common.Schema." + schema))
            using (StreamReader r = new StreamReader(s))
                sql = r.ReadToEnd();
            // Each piece between semicolons is run as one statement, so no statement may contain a
            // semicolon itself, not even inside a text literal.
            foreach (string statement in sql.Split(';'))
            {
                // Blank pieces, such as the text after the final semicolon, are skipped.
                if (statement.Trim().Length > 0)
                    Configtion.AccessHelper.ExecuteNonQuery(connString, statement, null);
            }
        }
    }
}
