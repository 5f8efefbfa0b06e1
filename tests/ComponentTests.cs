/*
 * Exercises the contact-list control on its own, with no server. Row builds a fully filled contact
 * row and Roster places rows in two groups, with one contact in both, so lookups, removal, online
 * counting, drawing and copying can be checked against known positions. Each test builds a fresh
 * roster, so no state passes between tests. Drawing is checked by rendering the control to a
 * bitmap and comparing the saved bytes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using agsXMPP;
using Common.Model;
using Component;
using Component._ChatListBox;
using Xunit;

namespace BriviBex.Tests
{
    // The contact lists as the forms fill and read them: groups of rows keyed by user key.
    public class ComponentTests
    {
        /// <summary>
        /// Builds one row whose shown fields all derive from the key. Two rows with the same key
        /// therefore match in content but are distinct objects, which is why the tests use
        /// Assert.Same to tell which group's row a lookup returned. The 4×4 bitmap only gives the
        /// row a non-null head image.
        /// </summary>
        private static ChatListSubItem Row(string userKey, ChatListSubItem.UserStatus status)
        {
            return new ChatListSubItem
            {
                UserKey = userKey,
                DisplayName = "name " + userKey,
                PersonalMsg = "msg " + userKey,
                Jid = new Jid(userKey + "@localhost"),
                UserType = PersonelType.Teacher,
                HeadImage = new Bitmap(4, 4),
                Status = status
            };
        }

        // Two groups (friends, a class) sharing one contact, as UC_Login builds the roster.
        private static ChatListBox Roster()
        {
            var box = new ChatListBox();
            var friends = new ChatListItem("我的好友", true) { GroupKey = "myfriends" };
            var school = new ChatListItem("一年级", true) { GroupKey = "class1" };
            box.Items.Add(friends);
            box.Items.Add(school);
            // Key t1 goes into friends first and into the class group second, with a different
            // status. Because friends comes first in Items, the single-row lookup is expected to
            // return the friends copy.
            friends.SubItems.Add(Row("t1", ChatListSubItem.UserStatus.lixian));
            friends.SubItems.Add(Row("p2", ChatListSubItem.UserStatus.yixia));
            school.SubItems.Add(Row("t1", ChatListSubItem.UserStatus.Online));
            school.SubItems.Add(Row("s3", ChatListSubItem.UserStatus.Online));
            return box;
        }

        [Fact]
        public void ContactsAreFoundByUserKeyAndByGroupAndUserKey()
        {
            ChatListBox box = Roster();
            ChatListItem friends = box.Items[0], school = box.Items[1];

            Assert.Same(friends.SubItems[0], box.GetSubItemByUserKey("t1"));
            // The plural lookup is expected to return matching rows from every group in Items
            // order: the friends row first, then the class row.
            Assert.Equal(new[] { friends.SubItems[0], school.SubItems[0] }, box.GetSubItemsByUserKey("t1"));
            Assert.Null(box.GetSubItemByUserKey("x9"));
            Assert.Null(box.GetSubItemsByUserKey("x9"));   // OnPresenceHandler's unknown-contact branch needs null

            // The search is limited to the group whose GroupKey matches. So p2, which is only in
            // friends, is not found under class1.
            ChatListSubItem inClass = box.GetSubItemByGroupKeyUserKey("class1", "t1");
            Assert.Same(school.SubItems[0], inClass);
            Assert.Same(school, inClass.OwnerListItem);    // frmChat reads the group through it
            Assert.Null(box.GetSubItemByGroupKeyUserKey("class1", "p2"));
        }

        [Fact]
        public void RemovingTakesTheContactFromOneGroupOrFromAll()
        {
            ChatListBox box = Roster();
            ChatListItem friends = box.Items[0], school = box.Items[1];

            // The two-argument overload removes the key from the given group only. The class copy
            // of t1 stays and becomes the single-row lookup's result, and friends drops from two
            // rows to one (p2 remains).
            box.RemoveSubItem(friends, "t1");
            Assert.Same(school.SubItems[0], box.GetSubItemByUserKey("t1"));
            Assert.Equal(1, friends.SubItems.Count);

            // The one-argument overload removes the key from every group. Class goes from two rows
            // to one (s3), and friends, already without t1, stays at one.
            box.RemoveSubItem("t1");
            Assert.Null(box.GetSubItemsByUserKey("t1"));
            Assert.Equal(1, school.SubItems.Count);
            Assert.Equal(1, friends.SubItems.Count);
        }

        [Fact]
        public void OnlineCountFollowsPresenceAndDisconnect()
        {
            ChatListBox box = Roster();
            Assert.Equal(1, box.Items[0].SubItems.GetOnLineNumber());  // lixian is online, yixia is not
            Assert.Equal(2, box.Items[1].SubItems.GetOnLineNumber());

            // Setting Status on the row is enough for the group's count to follow, with no
            // separate notification call. Friends then counts t1 and p2, giving 2.
            box.GetSubItemByUserKey("p2").Status = ChatListSubItem.UserStatus.Online;
            Assert.Equal(2, box.Items[0].SubItems.GetOnLineNumber());

            // OffLineAllRoster is expected to leave every row in every group in a status the count
            // treats as offline, so both groups count zero.
            box.OffLineAllRoster();
            Assert.Equal(0, box.Items[0].SubItems.GetOnLineNumber());
            Assert.Equal(0, box.Items[1].SubItems.GetOnLineNumber());
        }

        /// <summary>
        /// Renders the control into a bitmap of its own size and returns the saved BMP bytes, so
        /// two renderings can be compared byte for byte. The control needs a non-empty size first,
        /// which is why the test sets Size.
        /// </summary>
        private static byte[] Draw(ChatListBox box)
        {
            using (var bitmap = new Bitmap(box.Width, box.Height))
            using (var stream = new MemoryStream())
            {
                box.DrawToBitmap(bitmap, new Rectangle(Point.Empty, box.Size));
                bitmap.Save(stream, ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        // A room that only shows the number (GroupMsgCheckType 2) keeps its messages in the row's
        // cache: the list draws how many beside the name, at both icon sizes, until the room form
        // empties the cache.
        [Fact]
        public void UnreadMessagesAreCountedBesideTheName()
        {
            ChatListBox box = Roster();
            box.Size = new Size(240, 300);
            ChatListSubItem row = box.GetSubItemByUserKey("t1");
            // Each icon size is checked on its own, and the baseline rendering is retaken after
            // the mode changes, so both layouts are compared against their own unread state.
            foreach (ChatListItemIcon size in new[] { ChatListItemIcon._50px, ChatListItemIcon._30px })
            {
                box.IconSizeMode = size;
                byte[] read = Draw(box);
                row.MessageCache.Add("one");
                row.MessageCache.Add("two");
                // Two cached messages must change the drawing, and clearing the cache must bring
                // back exactly the baseline bytes.
                Assert.NotEqual(read, Draw(box));
                row.MessageCache.Clear();
                Assert.Equal(read, Draw(box));
            }
        }

        [Fact]
        public void CopiesKeepWhatTheChatFormsRead()
        {
            ChatListSubItem row = Roster().GetSubItemByUserKey("t1");
            row.MessageCache.Add("queued");

            // A room's member list takes a Conle copy: same person, offline until presence says so.
            ChatListSubItem copy = row.Conle();
            var room = new ChatListBox();
            room.Items.Add(new ChatListItem("成员", true));
            room.Items[0].SubItems.Add(copy);
            Assert.NotSame(row, copy);
            Assert.Equal(row.UserKey, copy.UserKey);
            Assert.Same(row.Jid, copy.Jid);
            Assert.Equal(row.DisplayName, copy.DisplayName);
            Assert.Equal(row.PersonalMsg, copy.PersonalMsg);
            Assert.Same(row.HeadImage, copy.HeadImage);
            Assert.Equal(row.UserType, copy.UserType);
            // The copy starts OffLine whatever the source row's status, and with an empty cache
            // even though the source has one queued message.
            Assert.Equal(ChatListSubItem.UserStatus.OffLine, copy.Status);
            Assert.Empty(copy.MessageCache);
            Assert.Same(room.Items[0], copy.OwnerListItem);
            Assert.Equal(ChatListSubItem.UserStatus.Online, row.Status);

            // The recent list holds ConleForRecent copies, matched by key, that share the unread
            // messages the chat window replays.
            var recent = new ChatListItem("最近联系人", true);
            // Unlike the Conle copy, this copy is expected to share the very same MessageCache
            // instance.
            recent.SubItems.Add(row.ConleForRecent());
            // ContainsByKey and RemoveByKey match on the key, not on the reference, which is why
            // passing the original row finds and then removes the copy.
            Assert.True(recent.SubItems.ContainsByKey(row));
            Assert.Same(row.MessageCache, recent.SubItems[0].MessageCache);
            Assert.Equal(ChatListSubItem.UserStatus.Online, recent.SubItems[0].Status);
            recent.SubItems.RemoveByKey(row);
            Assert.Equal(0, recent.SubItems.Count);
        }
    }
}
