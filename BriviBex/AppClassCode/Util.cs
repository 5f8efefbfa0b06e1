using System;
using System.Collections;
using System.Windows.Forms;

namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Tables of the open windows and queued messages shared by the whole program, and the
    /// program's message boxes.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Kinds of message box the program shows.
        /// </summary>
        public enum HarMessageBoxType
        {
            ConnectionError,
            LoginError
        }

        /// <summary>
        /// Windows that may be open only once, keyed by their class name.
        /// </summary>
        public static Hashtable FormsOnly = new Hashtable();

        /// <summary>
        /// Open one-to-one chat windows (frmChat), keyed by the contact's bare JID.
        /// </summary>
        public static Hashtable ChatForms = new Hashtable();

        /// <summary>
        /// Open room windows, keyed by the room's bare JID in lower case.
        /// </summary>
        public static Hashtable GroupChatForms = new Hashtable();

        /// <summary>
        /// Joined rooms (ChatRoomMessageOperator), keyed by the room's bare JID in lower case.
        /// </summary>
        public static Hashtable GroupChatObjs = new Hashtable();

        /// <summary>
        /// System messages waiting to be shown, oldest first.
        /// </summary>
        public static ArrayList ReceiveSystemMsgList = new ArrayList();

        /// <summary>
        /// Friend requests waiting to be shown, oldest first.
        /// </summary>
        public static ArrayList ReceiveSubscribeMsgList = new ArrayList();

        /// <summary>
        /// Shows the standard message box of the given kind; its one caller gives LoginError.
        /// </summary>
        public static void ShowMessageBox(IWin32Window owner, HarMessageBoxType type)
        {
            ShowMessageBox(owner, type, "登录失败", "用户名或密码错误，请重新输入！", null);
        }

        /// <summary>
        /// Shows a message box with the given title, text and error code, on the owner's thread.
        /// </summary>
        public static void ShowMessageBox(IWin32Window owner, HarMessageBoxType type, string title, string text, string code)
        {
            Control control = owner as Control;
            if (control != null && !control.IsDisposed && control.InvokeRequired)
            {
                control.Invoke(new Action(() => ShowMessageBox(owner, type, title, text, code)));
                return;
            }
            string message = string.IsNullOrEmpty(code) ? text : text + "\r\n(" + code + ")";
            using (frmMessageBox box = new frmMessageBox(message))
            {
                box.Text = title;
                box.ShowDialog(owner);
            }
        }
    }
}
