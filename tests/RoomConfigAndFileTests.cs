/*
 * Drives the main window after a real sign-in to check two flows. In the first, room settings are
 * saved from the settings form and read back when it opens again. In the second, a file is sent to
 * a contact whose client, a second raw chat connection, collects each in-band data block and
 * acknowledges it. Private handlers and fields are reached by reflection through Invoke and the
 * Field helper, so renaming them breaks these tests without a compile error.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;
using BriviBex.AppClassCode;
using BriviBex.ChatRoomUI;
using Common;
using Component._ChatListBox;
using Xunit;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// The room settings opened from the room form's 群设置 button, and a file sent from the contact
    /// menu's 发送文件, in a signed-in frmMain, against the stand-ins that test.sh starts.
    /// </summary>
    public class RoomConfigAndFileTests
    {
        /// <summary>
        /// Looks up a non-public instance method by name. If the name is not found, GetMethod
        /// returns null and the call throws NullReferenceException.
        /// </summary>
        private static void Invoke(object owner, string handler, params object[] args)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>The settings form that the room form's 群设置 opens, once its members have loaded.</summary>
        private static frmUserChatRoomConfig OpenConfig(frmChatRoomForUser room)
        {
            // Single fails if an earlier settings form is still open, so the first one must be
            // disposed before reopening.
            Field<ToolStripButton>(room, "tsbChatRoomConfig").PerformClick();
            frmUserChatRoomConfig config = Application.OpenForms.OfType<frmUserChatRoomConfig>().Single();
            // harRoster stays null until the member list has loaded, and waiting for it keeps
            // later reads from seeing a half-filled form.
            Pump(() => Field<UC_ChatRoomMembers>(config, "uC_ChatRoomMembers").harRoster != null, 10000);
            return config;
        }

        [Fact]
        public void RoomSettingsAreAppliedAndReadBackWhenTheFormOpensAgain()
        {
            Config.LoadSettings();
            frmMain main = new frmMain();
            MyConnectionOperater con = Field<MyConnectionOperater>(main, "myConnectionOperater");
            try
            {
                Type(main, "teacher1", "123456");
                Pump(() => con.IsLogin, 30000);
                Assert.True(con.IsLogin);
                // Single fails unless exactly one room row has the key r1.
                ChatListSubItem item = FormBase.MyUserGroupItem.SubItems.Cast<ChatListSubItem>().Single(s => s.UserKey == "r1");
                // The room form works on the room that the sign-in joins a few seconds later.
                Pump(() => Util.GroupChatObjs.ContainsKey(item.Jid.Bare), 10000);
                Invoke(main, "groupListBox_DoubleClickSubItem", null, new ChatListEventArgs(item));
                // The double-click registers the room form under the room's bare JID, the same key
                // waited on above.
                var room = (frmChatRoomForUser)Util.GroupChatForms[item.Jid.Bare];

                frmUserChatRoomConfig config = OpenConfig(room);
                var info = Field<UC_ConfigRoomInfo>(config, "uC_ConfigRoomInfo");
                var settings = Field<UC_ChatRoomConfig>(config, "uC_ChatRoomConfig");
                Assert.Equal("教研组", info.ChatRoomName);
                Assert.Equal(2, Field<UC_ChatRoomMembers>(config, "uC_ChatRoomMembers").harRoster.Count);
                info.Remark = "一小的语文老师";
                // These two radio choices are expected to read back as GroupCheckId 3 and
                // GroupMessageRole 2 when the form reopens.
                Field<RadioButton>(settings, "rdoNoOneCanGetIn").Checked = true;
                Field<RadioButton>(settings, "rdoCanReciveWithoutRemaind").Checked = true;
                Field<Button>(config, "btnOk").PerformClick();
                // Saving closes the form; reopening before it is disposed would find two settings
                // forms.
                Pump(() => config.IsDisposed, 5000);
                // The new remark is expected on the group row's personal message right after
                // saving.
                Assert.Equal("一小的语文老师", item.PersonalMsg);

                config = OpenConfig(room);
                info = Field<UC_ConfigRoomInfo>(config, "uC_ConfigRoomInfo");
                settings = Field<UC_ChatRoomConfig>(config, "uC_ChatRoomConfig");
                Assert.Equal("一小的语文老师", info.Remark);
                Assert.Equal(3, settings.GroupCheckId);
                Assert.Equal(2, settings.GroupMessageRole);
            }
            finally
            {
                SignOut(main, con);
            }
        }

        [Fact]
        public void FileSentFromTheContactMenuArrivesWhole()
        {
            Config.LoadSettings();
            frmMain main = new frmMain();
            MyConnectionOperater con = Field<MyConnectionOperater>(main, "myConnectionOperater");
            XmppClientConnection peer = null;
            string file = Path.GetTempFileName();
            try
            {
                var bytes = new byte[10000];
                // A fixed seed makes the 10,000 bytes the same on every run.
                new Random(7).NextBytes(bytes);
                File.WriteAllBytes(file, bytes);
                Type(main, "teacher2", "123456");
                Pump(() => con.IsLogin, 30000);
                Assert.True(con.IsLogin);

                // 张老师's own client: takes the offer and each in-band block, and answers each.
                peer = FriendsAndRoomsTests.Connect("t1001");
                var received = new MemoryStream();
                bool closed = false;
                peer.OnIq += (s, iq) =>
                {
                    // Only set IQs with a child element are handled, and the first child is taken
                    // as the transfer element.
                    Element e = iq.Type == IqType.set && iq.ChildNodes.Count > 0 ? iq.ChildNodes[0] : null;
                    if (e == null)
                        return;
                    // Only data elements carry bytes, as base64 in the element text; any other
                    // element adds nothing to the stream.
                    byte[] block = e.TagName == "data" ? Convert.FromBase64String(e.Value) : new byte[0];
                    received.Write(block, 0, block.Length);
                    closed |= e.TagName == "close";
                    // Each handled IQ is answered with a result that carries the same id and goes
                    // back to its sender.
                    peer.Send(new IQ { Type = IqType.result, To = iq.From, Id = iq.Id });
                };

                // A right click on 张老师 in the class group, then 发送文件 in its menu.
                FormBase.MainRosterChatListBox.SelectSubItem = FormBase.MainRosterChatListBox.GetSubItemByUserKey("t1001");
                // Simulates the right click that opens the contact menu for the row selected
                // above.
                Invoke(main, "rosterListBox_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                Field<ToolStripMenuItem>(main, "tsmSendFile").PerformClick();
                frmFileTransfer transfer = Application.OpenForms.OfType<frmFileTransfer>().Single();
                // The file the open-file dialog would give; the next click sends it.
                typeof(frmFileTransfer).GetField("m_file", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(transfer, new FileInfo(file));
                Field<Button>(transfer, "btnOk").PerformClick();
                // Waits for both the close element and the form's state label reading 发送完成.
                Pump(() => closed && Field<Label>(transfer, "lblState").Text == "发送完成", 15000);

                Assert.True(closed);
                Assert.Equal(bytes, received.ToArray());
                Assert.Equal("发送完成", Field<Label>(transfer, "lblState").Text);
            }
            finally
            {
                if (peer != null)
                    peer.Close();
                SignOut(main, con);
                // The temp file is removed even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
