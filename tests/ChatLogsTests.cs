/*
 * Checks the room history window against the local chat log. Two room messages a day apart are
 * written directly through ChatLogsHelper, and then a frmChatLogs for that room is opened. Its
 * browser text is polled until the expected lines appear, first with no filter and then with the
 * date picker set to the earlier day.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common;
using Component._ChatListBox;
using Xunit;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// 消息记录 of a room, as frmChatRoom opens it: the room's log, with a face picture in it, and the
    /// date filter.
    /// </summary>
    public class ChatLogsTests
    {
        private static string Shown(WebBrowser wb, string expected)
        {
            // Polls up to 300 times, 20 ms apart, pumping messages so that the WebBrowser can
            // render. It returns as soon as the text appears; otherwise it returns the last HTML,
            // so the asserts report what was actually shown.
            for (int i = 0; i < 300; i++)
            {
                Application.DoEvents();
                string html = wb.Document != null && wb.Document.Body != null ? wb.Document.Body.InnerHtml ?? "" : "";
                if (html.Contains(expected)) return html;
                Thread.Sleep(20);
            }
            return wb.Document.Body.InnerHtml;
        }

        [Fact]
        public void RoomHistoryShowsTheRoomsMessagesAndFiltersByDay()
        {
            Config.LoadSettings();
            UserLoginInfo.CurrentUserCode = "t1009";
            // A fresh room key keeps rows from earlier runs out of this room's history.
            string room = "room" + Guid.NewGuid().ToString("N");
            DateTime yesterday = DateTime.Now.AddDays(-1);
            ChatLogsHelper.insertRoomChatLogs("t1009", room, "t1002", "李老师", "m1", "<div>昨天的话<img id=\"0\" src=\"" + Config.ChatExpressionImageUrl + "0.gif\"></div>", yesterday);
            ChatLogsHelper.insertRoomChatLogs("t1009", room, "t1009", "张老师", "m2", "<div>今天的话<style>body{display:none}</style></div>", DateTime.Now);

            var item = new ChatListSubItem { UserKey = room, GroupKey = room, DisplayName = "兴趣小组" };
            var history = new frmChatLogs(item, RecordType.ChatRoom);
            history.Show();
            WebBrowser shown = Field<WebBrowser>(history, "htmlChatLogs");
            string all = Shown(shown, "今天的话");
            Assert.Contains("昨天的话", all);
            Assert.Contains("今天的话", all);
            // A line pasted from a web page shows its text, not its style sheet.
            Assert.DoesNotContain("<style", all.ToLower());

            DateTimePicker day = Field<DateTimePicker>(history, "dtpForLogs");
            day.Checked = true;
            day.Value = yesterday;
            string filtered = Shown(shown, "昨天的话");
            // Shown returns as soon as yesterday's line is present, which is already true before
            // the filter applies, so polling repeats while today's line is still shown.
            for (int i = 0; i < 50 && filtered.Contains("今天的话"); i++) filtered = Shown(shown, "昨天的话");
            Assert.Contains("昨天的话", filtered);
            Assert.DoesNotContain("今天的话", filtered);
            history.Close();
        }
    }
}
