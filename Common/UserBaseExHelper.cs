/*
 * Stores per-account contact extras (system icon, signature, nickname) and cached avatar images in
 * the chat-record Access database through AccessHelper. At construction, an instance loads one
 * account's UserBaseEx rows into a hashtable keyed by contact userId. The static
 * InsertUserLocalChace upserts one contact row under a static lock and does not update any
 * instance's hashtable. The avatar methods download image bytes over HTTP, upsert them into
 * userModels by modelId with a version number, read them back as a Bitmap, or empty the table.
 * Every upsert counts matching rows first, then runs either an UPDATE or an INSERT.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using JetOleDb;
using Configtion;
using System.Drawing;
using System.Net;
using System.IO;


namespace Common
{
    /// <summary>
    /// 处理联系人表userBaseEx表
    /// </summary>
    public class UserBaseExHelper
    {
        /// <summary>
        /// Keyed by contact userId, with UserBaseEx values; it is filled only by LoadUserBaseEx, so
        /// rows written later appear only in a new helper instance.
        /// </summary>
        private Hashtable m_hashUserBaseEx = null;
        private string m_userId = string.Empty;

        public UserBaseExHelper(string userId)
        {
            m_userId = userId;
            m_hashUserBaseEx = new Hashtable();
            // The constructor runs the database query synchronously before returning.
            LoadUserBaseEx();
        }

        public Hashtable HashUserBaseEx
        {
            get
            {
                return m_hashUserBaseEx;
            }
        }

        /// <summary>
        /// 添加本地联系人缓存
        /// </summary>
        /// <param name="myUserId"></param>
        /// <param name="rosterUserId"></param>
        /// <param name="systemIcon"></param>
        /// <param name="signName"></param>
        /// <param name="nickName"></param>
        public static void InsertUserLocalChace(string myUserId, string rosterUserId, int systemIcon, string signName, string nickName)
        {
            // syncRoot serializes the count and the insert or update that follows, so two callers
            // of this method cannot both see zero and insert the same pair twice.
            lock (syncRoot)
            {
                // Null texts become empty strings, so every parameter carries a value.
                signName = signName ?? string.Empty;
                nickName = nickName ?? string.Empty;

                string sqlText = "select count(*) from UserBaseEx where myUserId =@myUserId and userId = @userId";
                // In each array the parameters follow the order in which their placeholders appear
                // in the matching SQL text.
                OleDbParameter[] parameters1 =
				{
					new OleDbParameter("@myUserId",myUserId),
					new OleDbParameter("@userId",rosterUserId)
				};
                object countO = AccessHelper.ExecuteScalar(Config.ChatRecordDBConnString
                    , sqlText, parameters1);
                // A count above zero means the (myUserId, userId) row exists and is updated;
                // otherwise a new row is inserted.
                if (Convert.ToInt32(countO) > 0)
                {
                    sqlText = "UPDATE UserBaseEx SET systemIcon = @systemIcon,signName = @signName,nickName = @nickName WHERE myUserId =@myUserId and userId = @userId";
                    OleDbParameter[] parameters = 
				{
					new OleDbParameter("@systemIcon",systemIcon),
					new OleDbParameter("@signName",signName),
                    new OleDbParameter("@nickName",nickName),
					new OleDbParameter("@myUserId",myUserId),
					new OleDbParameter("@userId",rosterUserId)
				};
                    int Result = AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString
                        , sqlText, parameters);
                }
                else
                {
                    //新增
                    sqlText = "insert into UserBaseEx(myUserId,userId,systemIcon,signName,nickName)values(@myUserId,@userId,@systemIcon,@signName,@nickName)";
                    OleDbParameter[] parameters = 
				{
                    new OleDbParameter("@myUserId",myUserId),
					new OleDbParameter("@userId",rosterUserId),
					new OleDbParameter("@systemIcon",systemIcon),
					new OleDbParameter("@signName",signName),
					new OleDbParameter("@nickName",nickName)
				};
                    int Result = AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString
                        , sqlText, parameters);
                }
            }
        }

        /// <summary>
        /// 加载本地联系人备注信息
        /// </summary>
        private void LoadUserBaseEx()
        {
            string sqlText = "select * from UserBaseEx where myUserId =@myUserId";
            OleDbParameter[] parameters = 
				{
					new OleDbParameter("@myUserId",m_userId)
				};
            DataSet ds = AccessHelper.ExecuteDataSet(Config.ChatRecordDBConnString
                , sqlText, parameters);
            // A null DataSet leaves the current hashtable as it is; otherwise the hashtable is
            // cleared and rebuilt from the rows.
            if (ds != null)
            {
                m_hashUserBaseEx.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    UserBaseEx model = new UserBaseEx();
                    model.userId = dr["userId"].ToString();
                    // Every row is expected to hold a numeric systemIcon, because the text form is
                    // parsed with Convert.ToInt32.
                    model.systemIcon = Convert.ToInt32(dr["systemIcon"].ToString());
                    model.signName = dr["signName"].ToString();
                    model.nickName = dr["nickName"].ToString();

                    // When userIds repeat, only the first row is kept.
                    if (!m_hashUserBaseEx.ContainsKey(model.userId.ToString()))
                        m_hashUserBaseEx.Add(model.userId.ToString(), model);
                }
            }
        }

        #region 30天换头像
        /// <summary>
        /// 清除本地缓存头像
        /// </summary>
        public static void DelModels()
        {
            // Removes every cached avatar row for every modelId.
            string sqlText = "delete from userModels";
            AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString
                , sqlText, null);
        }

        /// <summary>
        ///缓存本地头像 
        /// </summary>
        /// <param name="modelId">modelId=1-50</param>
        /// <param name="imgUrl"></param>
        /// <param name="versions"></param>
        public static bool AddModelImg(int modelId, string imgUrl, int versions)
        {
            // The download runs before the lookup; a failed download returns null, and that null
            // is still passed on as the image value.
            byte[] modelImg = GetUrlImageByte(imgUrl);

            int Result = 0;
            string sqlText = "select count(*) from userModels where modelId = @modelId";
            OleDbParameter[] parameters1 =
				{
					new OleDbParameter("@modelId",modelId)
				};
            object countO = AccessHelper.ExecuteScalar(Config.ChatRecordDBConnString
                , sqlText, parameters1);
            if (Convert.ToInt32(countO) > 0)
            {
                sqlText = "UPDATE userModels SET modelImage = @modelImage,versions = @versions WHERE modelId = @modelId";
                // These parameters are typed, with values assigned afterwards, and they follow the
                // placeholder order of the UPDATE text.
                OleDbParameter[] parameters =
				{
					new OleDbParameter("@modelImage",OleDbType.Binary),
					new OleDbParameter("@versions",OleDbType.Integer),
                    new OleDbParameter("@modelId",OleDbType.Integer)
				};
                parameters[0].Value = modelImg;
                parameters[1].Value = versions;
                parameters[2].Value = modelId;
                Result = AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString
                    , sqlText, parameters);
            }
            else
            {
                //新增
                sqlText = "insert into userModels(modelId,modelImage,versions)values(@modelId,@modelImage,@versions)";
                OleDbParameter[] parameters =
				{
                    new OleDbParameter("@modelId",OleDbType.Integer),
					new OleDbParameter("@modelImage",OleDbType.Binary),
					new OleDbParameter("@versions",OleDbType.Integer)
				};
                parameters[0].Value = modelId;
                parameters[1].Value = modelImg;
                parameters[2].Value = versions;
                Result = AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString
                    , sqlText, parameters);
            }
            // Returns true when the update or insert affected at least one row.
            if (Result > 0) return true;
            else return false;
        }

        /// <summary>
        /// 取得缓存本地头像
        /// </summary>
        /// <param name="modelId"></param>
        /// <returns></returns>
        public static ModelImage GetModelImage(int modelId)
        {
            string sqlText = "select modelImage,versions from userModels where modelId = @modelId";
            OleDbParameter[] parameters =
				{
					new OleDbParameter("@modelId",OleDbType.Integer)
				};
            parameters[0].Value = modelId;
            DataSet ds = AccessHelper.ExecuteDataSet(Config.ChatRecordDBConnString
                , sqlText, parameters);
            // Returns null when there is no DataSet, no table, or no row for this modelId.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                byte[] byteImg = ds.Tables[0].Rows[0]["modelImage"] as byte[];
                MemoryStream ms = new MemoryStream(byteImg, true);
                ms.Write(byteImg, 0, byteImg.Length);
                Bitmap bmp;
                // The loaded image is copied into a new Bitmap, so the returned image no longer
                // depends on the stream that is closed right after.
                using (Bitmap src = new Bitmap(ms))
                    bmp = new Bitmap(src);
                ms.Close();
                ModelImage m = new ModelImage();
                m.img = bmp;
                // The version comes from the same first row as the image.
                m.versions = Convert.ToInt32(ds.Tables[0].Rows[0]["versions"]);
                return m;
            }
            else
                return null;
        }

        /// <summary>
        /// 通过网络取得头像
        /// </summary>
        /// <param name="imgUrl"></param>
        /// <returns></returns>
        public static byte[] GetUrlImageByte(string imgUrl)
        {
            try
            {
                string filename = imgUrl.Substring(imgUrl.LastIndexOf("/") + 1);
                // The Referer is the URL up to and including its last slash; for a URL ending in
                // /img/a.png it is everything through /img/.
                string refererDir = imgUrl.Substring(0, imgUrl.LastIndexOf("/") + 1);
                HttpWebRequest webRequest = WebRequest.Create(imgUrl) as HttpWebRequest;
                webRequest.AllowAutoRedirect = true;
                webRequest.Referer = refererDir;
                webRequest.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; zh-CN; rv:1.9.2.13) Gecko/20101203 Firefox/3.6.13";
                HttpWebResponse webResponse = webRequest.GetResponse() as HttpWebResponse;
                Stream stream = webResponse.GetResponseStream();
                MemoryStream ms = new MemoryStream();
                byte[] buffer = new byte[32768];
                int read;
                // Copies the response in 32 KB chunks until Read returns 0.
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                byte[] imgByte = ms.ToArray();

                webResponse.Close();
                ms.Dispose();
                return imgByte;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region 变量声明
        /// <summary>
        /// Used only by InsertUserLocalChace.
        /// </summary>
        private static readonly object syncRoot = new Object();
        #endregion
    }

    /// <summary>
    /// Holds one cached avatar bitmap and its version number, as built by GetModelImage.
    /// </summary>
    public class ModelImage
    {
        public ModelImage()
        {
        }
        private int _versions;
        public int versions
        {
            get
            {
                return _versions;
            }
            set
            {
                if (_versions == value)
                {
                    return;
                }
                _versions = value;
            }
        }

        private Bitmap _img;
        public Bitmap img
        {
            get
            {
                return _img;
            }
            set
            {
                if (_img == value)
                {
                    return;
                }
                _img = value;
            }
        }
    }

    /// <summary>
    /// Holds one UserBaseEx row for a contact, as built by LoadUserBaseEx for the hashtable.
    /// </summary>
    public class UserBaseEx
    {
        public UserBaseEx()
        {
        }
        private string _userId;
        public string userId
        {
            get { return _userId; }
            set
            {
                _userId = value;
            }
        }
        private int _systemIcon;
        public int systemIcon
        {
            get { return _systemIcon; }
            set
            {
                _systemIcon = value;
            }
        }
        private string _signName;
        public string signName
        {
            get { return _signName; }
            set
            {
                _signName = value;
            }
        }
        private string _nickName;
        public string nickName
        {
            get { return _nickName; }
            set
            {
                _nickName = value;
            }
        }
    }
}
