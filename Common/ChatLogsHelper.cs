/*
 * Stores and reads the local chat record database named by Config.ChatRecordDBConnString:
 * one-to-one messages in chatLogs, room messages in roomChatLogs and school notices in schoolMsg.
 * Each call is a single parameterized statement through AccessHelper, and every row carries the
 * local user's code, which each read filters on. The four history readers funnel into two private
 * GetLogsInPage overloads. These build the filter and leave paging to AccessHelper.GetDataInPage,
 * ordered by id with PageSize rows per page.
 */
using System;
using System.Data;
using Configtion;
using JetOleDb;

namespace Common
{
    /// <summary>
    /// 聊天记录（单聊 chatLogs、群聊 roomChatLogs）与校园消息（schoolMsg）的本地存取
    /// </summary>
    public static class ChatLogsHelper
    {
        /// <summary>
        /// 聊天记录每页条数
        /// </summary>
        private const int PageSize = 10;

        #region 单聊记录
        /// <summary>
        /// msgTime is stored as given, and it is the column that the date readers filter on.
        /// </summary>
        public static void insertChatLogs(string myUserCode, string userKey, string displayName, string msgId, string msgBody, DateTime msgTime, string fromUserKey)
        {
            // The parameters are listed in the same order as the columns and placeholders in the
            // SQL text, so keep all three lists in step when a column is added.
            string sqlText = "insert into chatLogs(myUserCode,userKey,displayName,msgId,msgBody,msgTime,fromUserKey)values(@myUserCode,@userKey,@displayName,@msgId,@msgBody,@msgTime,@fromUserKey)";
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@myUserCode", myUserCode),
                new OleDbParameter("@userKey", userKey),
                new OleDbParameter("@displayName", displayName),
                new OleDbParameter("@msgId", msgId),
                new OleDbParameter("@msgBody", msgBody),
                new OleDbParameter("@msgTime", msgTime),
                new OleDbParameter("@fromUserKey", fromUserKey)
            };
            AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString, sqlText, parameters);
        }

        public static void deleteChatLogs(string msgId)
        {
            // This matches on msgId alone, so every row with that id is removed, whatever user or
            // contact it belongs to.
            AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString, "delete from chatLogs where msgId = @msgId",
                new OleDbParameter("@msgId", msgId));
        }

        /// <summary>
        /// 按页取与某人的记录，第 0 页最早；isFirst 为 true 时取最后一页（最新）
        /// </summary>
        public static DataSet GetChatLogsByPage(string myUserCode, string userKey, int pageIndex, bool isFirst, ref int pageCount)
        {
            // isFirst is passed on as the isLast argument of GetLogsInPage.
            return GetLogsInPage("chatLogs", "userKey", myUserCode, userKey, pageIndex, isFirst, ref pageCount);
        }

        /// <summary>
        /// 按页取与某人在某一天的记录
        /// </summary>
        public static DataSet GetChatLogsByDate(string myUserCode, string userKey, DateTime day, int pageIndex, ref int pageCount)
        {
            return GetLogsInPage("chatLogs", "userKey", myUserCode, userKey, day, pageIndex, ref pageCount);
        }
        #endregion

        #region 群聊记录
        public static void insertRoomChatLogs(string myUserCode, string roomKey, string fromUserKey, string displayName, string msgId, string msgBody, DateTime msgTime)
        {
            string sqlText = "insert into roomChatLogs(myUserCode,roomKey,fromUserKey,displayName,msgId,msgBody,msgTime)values(@myUserCode,@roomKey,@fromUserKey,@displayName,@msgId,@msgBody,@msgTime)";
            // Same ordering rule as insertChatLogs; here roomKey takes the place of userKey and
            // fromUserKey comes third.
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@myUserCode", myUserCode),
                new OleDbParameter("@roomKey", roomKey),
                new OleDbParameter("@fromUserKey", fromUserKey),
                new OleDbParameter("@displayName", displayName),
                new OleDbParameter("@msgId", msgId),
                new OleDbParameter("@msgBody", msgBody),
                new OleDbParameter("@msgTime", msgTime)
            };
            AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString, sqlText, parameters);
        }

        public static void deleteRoomChatLogs(string msgId)
        {
            AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString, "delete from roomChatLogs where msgId = @msgId",
                new OleDbParameter("@msgId", msgId));
        }

        /// <summary>
        /// 该群消息是否已记录（重复收到的消息不再显示）
        /// </summary>
        public static bool isExistRClogs(string myUserCode, string roomKey, string msgId)
        {
            // Counts the rows with the same user, room and message id. Any count above zero means
            // the message is already stored, so a message delivered twice is recognised when it
            // arrives the second time.
            object count = AccessHelper.ExecuteScalar(Config.ChatRecordDBConnString,
                "select count(*) from roomChatLogs where myUserCode = @myUserCode and roomKey = @roomKey and msgId = @msgId",
                new OleDbParameter("@myUserCode", myUserCode),
                new OleDbParameter("@roomKey", roomKey),
                new OleDbParameter("@msgId", msgId));
            return Convert.ToInt32(count) > 0;
        }

        public static DataSet GetRoomChatLogsByPage(string myUserCode, string roomKey, int pageIndex, bool isFirst, ref int pageCount)
        {
            return GetLogsInPage("roomChatLogs", "roomKey", myUserCode, roomKey, pageIndex, isFirst, ref pageCount);
        }

        public static DataSet GetRoomChatLogsByDate(string myUserCode, string roomKey, DateTime day, int pageIndex, ref int pageCount)
        {
            return GetLogsInPage("roomChatLogs", "roomKey", myUserCode, roomKey, day, pageIndex, ref pageCount);
        }
        #endregion

        #region 校园消息
        public static int GetSchoolMsgHasNotReadCount(string userCode)
        {
            object count = AccessHelper.ExecuteScalar(Config.ChatRecordDBConnString,
                "select count(*) from schoolMsg where userCode = @userCode and isRead = 0",
                new OleDbParameter("@userCode", userCode));
            return Convert.ToInt32(count);
        }

        /// <summary>
        /// 未读的校园消息（id, msgUrl），最新的在前
        /// </summary>
        public static DataSet GetSchoolMsg(string userCode)
        {
            return AccessHelper.ExecuteDataSet(Config.ChatRecordDBConnString,
                "select id,msgUrl from schoolMsg where userCode = @userCode and isRead = 0 order by id desc",
                new OleDbParameter("@userCode", userCode));
        }

        /// <summary>
        /// 把该消息及更早的消息都标为已读
        /// </summary>
        public static void updateSchoolMsgAllRead(string userCode, int id)
        {
            // Because the id test is <=, passing the highest id from GetSchoolMsg marks every
            // listed message read. With unread ids 5, 7 and 9, passing 9 clears all three, while
            // passing 7 leaves 9 unread.
            AccessHelper.ExecuteNonQuery(Config.ChatRecordDBConnString,
                "update schoolMsg set isRead = 1 where userCode = @userCode and id <= @id",
                new OleDbParameter("@userCode", userCode),
                new OleDbParameter("@id", id));
        }
        #endregion

        /// <summary>
        /// table and keyColumn are pasted into the SQL text, while the user and key values travel
        /// as parameters; the callers pass only the fixed pairs chatLogs/userKey and
        /// roomChatLogs/roomKey.
        /// </summary>
        private static DataSet GetLogsInPage(string table, string keyColumn, string myUserCode, string key, int pageIndex, bool isLast, ref int pageCount)
        {
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@myUserCode", myUserCode),
                new OleDbParameter("@key", key)
            };
            // Rows are paged on id with PageSize rows per page, and pageCount comes back filled in
            // by AccessHelper through the ref argument.
            return AccessHelper.GetDataInPage(Config.ChatRecordDBConnString, pageIndex, PageSize, ref pageCount, table,
                "myUserCode = @myUserCode and " + keyColumn + " = @key", "id", true, isLast, parameters);
        }

        private static DataSet GetLogsInPage(string table, string keyColumn, string myUserCode, string key, DateTime day, int pageIndex, ref int pageCount)
        {
            // The range is half-open. For a day value of 14:30 it runs from 00:00 of that day up
            // to, but not including, 00:00 of the next. The time of day in the argument is
            // therefore ignored, and a row stamped exactly at midnight falls on one day only.
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@myUserCode", myUserCode),
                new OleDbParameter("@key", key),
                new OleDbParameter("@dayStart", day.Date),
                new OleDbParameter("@dayEnd", day.Date.AddDays(1))
            };
            // isLast is always false here, so the date view uses the caller's pageIndex as given
            // instead of asking for the last page.
            return AccessHelper.GetDataInPage(Config.ChatRecordDBConnString, pageIndex, PageSize, ref pageCount, table,
                "myUserCode = @myUserCode and " + keyColumn + " = @key and msgTime >= @dayStart and msgTime < @dayEnd", "id", true, false, parameters);
        }
    }
}
