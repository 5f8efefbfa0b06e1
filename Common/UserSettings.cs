/*
 * Reads and writes one user's key/value settings in the userConfig table of the chat-record Access
 * database and mirrors them in a hashtable. The constructor loads all rows for the userId.
 * SetGgsKey upserts one row by counting first and then keeps the hashtable in step. GetGgsValue
 * always queries the database and never reads the hashtable.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;
using JetOleDb;
using Configtion;

namespace Common
{
    /// <summary>
    /// 用户系统设置读取类
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// Maps ggsKey to ggsValue as strings for m_userId, loaded at construction and updated by
        /// SetGgsKey.
        /// </summary>
        private Hashtable m_hashSettings = null;
        // 自己的userId
        private string m_userId = string.Empty;

        public UserSettings(string userId)
        {
            m_userId = userId;
            m_hashSettings = new Hashtable();
            LoadUserSettings();
        }
        
        /// <summary>
        /// 存放玩家设置信息的hashtale
        /// </summary>
        public Hashtable HashSettings
        {
            get
            {
                return m_hashSettings;
            }
        }
        
        /// <summary>
        /// 设定某个玩家设置的值
        /// </summary>
        /// <param name="ggsKey"></param>
        /// <param name="ggsValue"></param>
        public void SetGgsKey(string ggsKey, string ggsValue)
        {
            string sqlText = "select count(*) from userConfig where userId =@userId and ggsKey = @ggsKey";
            OleDbParameter[] parameters =
				{
					new OleDbParameter("@userId",m_userId),
                    new OleDbParameter("@ggsKey",ggsKey)
				};
            object countO = AccessHelper.ExecuteScalar(Config.ChatRecordDBConnString
                , sqlText, parameters);
            // A count above zero means the key already exists for this user, so the row is
            // updated; otherwise a new row is inserted.
            if (Convert.ToInt32(countO) > 0)
            {
                sqlText = "UPDATE userConfig SET ggsValue = @ggsValue WHERE userId =@userId and ggsKey = @ggsKey";
                OleDbParameter[] parameters1 =
				{
					new OleDbParameter("@ggsValue",ggsValue),
                    new OleDbParameter("@userId",m_userId),
                    new OleDbParameter("@ggsKey",ggsKey)
				};
                int Result = AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString
                    , sqlText, parameters1);

                // 缓存改变的玩家值
                m_hashSettings[ggsKey] = ggsValue;
            }
            else
            {
                //新增
                sqlText = "insert into userConfig(userId,ggsKey,ggsValue)values(@userId,@ggsKey,@ggsValue)";
                OleDbParameter[] parameters1 =
				{
					new OleDbParameter("@userId",m_userId),
					new OleDbParameter("@ggsKey",ggsKey),
					new OleDbParameter("@ggsValue",ggsValue)
				};
                int Result = AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString
                    , sqlText, parameters1);

                // 缓存改变的玩家值
                m_hashSettings.Add(ggsKey, ggsValue);
            }
        }
        
        /// <summary>
        /// 取得某个设置对应的值
        /// </summary>
        /// <param name="ggsKey"></param>
        public string GetGgsValue(string ggsKey)
        {
            string sqlText = "select ggsValue from userConfig where userId =@userId and ggsKey = @ggsKey";
            OleDbParameter[] parameters =
				{
					new OleDbParameter("@userId",m_userId),
                    new OleDbParameter("@ggsKey",ggsKey)
				};
            object value = AccessHelper.ExecuteScalar(Config.ChatRecordDBConnString
                , sqlText, parameters);
            // Convert.ToString turns both a missing row (null) and a DBNull value into an empty
            // string.
            return Convert.ToString(value);
        }

        private void LoadUserSettings()
        {
            string sqlText = "select ggsKey,ggsValue from userConfig where userId =@userId";
            OleDbParameter[] parameters = 
				{
					new OleDbParameter("@userId",m_userId)
				};
            DataSet ds = AccessHelper.ExecuteDataSet(Config.ChatRecordDBConnString
                , sqlText, parameters);
            // A null DataSet leaves the hashtable empty, as the constructor created it.
            if (ds != null)
            {
                m_hashSettings.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Add throws ArgumentException if this user has two rows with the same ggsKey,
                    // so keys must be unique per user.
                    m_hashSettings.Add(dr["ggsKey"].ToString(), dr["ggsValue"].ToString());
                }
            }
        }
    }
}
