/*
 * Redirects the chat-record database, the skin database and the saved-login XML file to a fresh
 * temporary folder for each test instance, and reloads the configuration. The tests then write
 * through UserSettings, UserBaseExHelper, ChatLogsHelper, AccessHelper and PwdXml and read the
 * data back. Dispose puts the original paths back and reloads the configuration before deleting
 * the folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Common;
using Common.SavePwd;
using Configtion;
using JetOleDb;
using Xunit;

namespace BriviBex.Tests
{
    /// <summary>
    /// The local databases (on the Jet stand-in) and the saved logins, each test class run on
    /// files that do not exist yet, so the shipped schema is applied first.
    /// </summary>
    public class CommonStorageTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits with no hyphens, so every instance gets its own
        /// folder name.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "briviBexTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so these are the original paths,
        /// captured before they are overwritten.
        /// </summary>
        private readonly string[] saved = { Config.ChatRecordDBFile, Config.SkinDBFile, Config.Pwd_Xml };

        public CommonStorageTests()
        {
            Directory.CreateDirectory(folder);
            Config.ChatRecordDBFile = Path.Combine(folder, "ChatRecord.mdb");
            Config.SkinDBFile = Path.Combine(folder, "skin.dll");
            Config.Pwd_Xml = Path.Combine(folder, "pwd.xml");
            // Called only after all three paths are set, so whatever it builds from them, such as
            // the connection strings used below, points into the temporary folder.
            Config.LoadSettings();
        }

        public void Dispose()
        {
            Config.ChatRecordDBFile = saved[0];
            Config.SkinDBFile = saved[1];
            Config.Pwd_Xml = saved[2];
            // The configuration is reloaded before the folder goes, so nothing left after the test
            // still refers to the deleted files.
            Config.LoadSettings();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UserSettingIsWrittenChangedAndReadBack()
        {
            var settings = new UserSettings("UserA");
            settings.SetGgsKey("CBA1", "1");
            // The second write to the same key replaces the first, so "0" is the value read back.
            settings.SetGgsKey("CBA1", "0");
            Assert.Equal("0", settings.HashSettings["CBA1"]);
            // The owner is given as "usera" after being written as "UserA", so the row is found
            // regardless of case.
            var reloaded = new UserSettings("usera");
            Assert.Equal("0", reloaded.HashSettings["CBA1"]);
            Assert.Equal("0", reloaded.GetGgsValue("CBA1"));
            Assert.Empty(new UserSettings("UserB").HashSettings);
            // A key never set has no row and reads as empty.
            Assert.Equal("", reloaded.GetGgsValue("IconBigOrSmall"));
        }

        [Fact]
        public void ContactCacheKeepsTheLastIconPerContactWhateverTheOwnersCase()
        {
            UserBaseExHelper.InsertUserLocalChace("OpenId1", "tabc", 5, "sign", "nick");
            // The owner differs only in case and the contact is the same, so the icon changes from
            // 5 to 7 on the existing entry.
            UserBaseExHelper.InsertUserLocalChace("openid1", "tabc", 7, "sign", "nick");
            UserBaseExHelper.InsertUserLocalChace("OpenId1", "pdef", 0, "", "");
            var cache = new UserBaseExHelper("openid1").HashUserBaseEx;
            // Two contacts remain: "tabc" with its last icon and "pdef".
            Assert.Equal(2, cache.Count);
            var contact = (UserBaseEx)cache["tabc"];
            Assert.Equal(7, contact.systemIcon);
            Assert.Equal("sign", contact.signName);
        }

        [Fact]
        public void ChatLogsArePagedLastPageFirstAndByDay()
        {
            var day = new DateTime(2026, 3, 2, 9, 0, 0);
            for (int i = 0; i < 23; i++)
                ChatLogsHelper.insertChatLogs("Me", "tfriend", "Friend", "m" + i, "<p>" + i + "</p>", day.AddDays(i < 20 ? 0 : 1).AddMinutes(i), "tfriend");
            ChatLogsHelper.insertChatLogs("Me", "tother", "Other", "x", "<p>other</p>", day, "me");
            // After this delete, 22 rows remain for "tfriend": 20 on the first day and 2 on the
            // second.
            ChatLogsHelper.deleteChatLogs("m22");

            int pageCount = 0;
            DataSet last = ChatLogsHelper.GetChatLogsByPage("me", "tfriend", 0, true, ref pageCount);
            // With ten rows to a page, 22 rows make 3 pages, so the last page holds only messages
            // 20 and 21.
            Assert.Equal(3, pageCount);
            Assert.Equal(new[] { "<p>20</p>", "<p>21</p>" }, Bodies(last));
            DataSet first = ChatLogsHelper.GetChatLogsByPage("me", "tfriend", 0, false, ref pageCount);
            Assert.Equal(Enumerable.Range(0, 10).Select(i => "<p>" + i + "</p>"), Bodies(first));
            // Paged descending, the first page holds the newest ten, newest first.
            DataSet newest = AccessHelper.GetDataInPage(Config.ChatRecordDBConnString, 0, 10, ref pageCount, "chatLogs",
                "userKey = @key", "id", false, false, new[] { new OleDbParameter("@key", "tfriend") });
            // Descending, the first page is rows 21 down to 12.
            Assert.Equal(Enumerable.Range(12, 10).Reverse().Select(i => "<p>" + i + "</p>"), Bodies(newest));

            DataSet secondDay = ChatLogsHelper.GetChatLogsByDate("me", "tfriend", day.Date.AddDays(1), 0, ref pageCount);
            // Only messages 20 and 21 are on the second day, so they fit on a single page.
            Assert.Equal(1, pageCount);
            Assert.Equal(new[] { "<p>20</p>", "<p>21</p>" }, Bodies(secondDay));
        }

        private static string[] Bodies(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["msgBody"].ToString()).ToArray();
        }

        [Fact]
        public void SavedLoginsComeBackNewestFirstAndCanBeDeleted()
        {
            var pwd = new PwdXml();
            pwd.AddPwd("alice", "secret 1");
            pwd.AddPwd("bob", "");
            pwd.AddPwd("alice", "secret 2");
            var keys = pwd.GetPwdKey();
            // Adding "alice" again replaces her password and moves her ahead of "bob"; an empty
            // password is still stored.
            Assert.Equal(new[] { "alice:secret 2", "bob:" }, keys.Select(k => k.Username + ":" + k.Userpwd));
            Assert.True(pwd.DelPwd("bob"));
            // A second delete of the same user finds nothing and returns false.
            Assert.False(pwd.DelPwd("bob"));
            Assert.Single(pwd.GetPwdKey());
        }

        [Fact]
        public void ParametersBindByPositionNotByName()
        {
            // As FormBase.AddSkinModelImg names "@versions" for the placeholder "@version".
            var p = new[] { new OleDbParameter("@skinName", OleDbType.VarChar), new OleDbParameter("@versions", OleDbType.Integer), new OleDbParameter("@id", OleDbType.Integer) };
            p[0].Value = "blue";
            p[1].Value = 3;
            p[2].Value = 0;
            Assert.Equal(1, AccessHelper.ExecuteNonQuery(Config.SkinDBConnString, "UPDATE skinInfo SET skinName = @skinName,version=@version WHERE id = @id", p));
            // The cast to object selects the value overload; a bare literal 0 converts implicitly
            // to OleDbType and would select the type overload.
            DataRow row = AccessHelper.ExecuteDataSet(Config.SkinDBConnString, "select * from skinInfo where id = @id", new OleDbParameter("@id", (object)0)).Tables[0].Rows[0];
            Assert.Equal("blue", row["skinName"]);
            // Converted first so that the comparison is by value, whatever integer type the column
            // returns.
            Assert.Equal(3, Convert.ToInt32(row["version"]));
        }
    }
}
