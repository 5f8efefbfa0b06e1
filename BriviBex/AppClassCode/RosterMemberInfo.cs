/*
 * Fills a roster list item with the user's name, role name, faces and signature from the user web
 * service, off the calling thread. GetRosterInfo starts GetInfo through a delegate's BeginInvoke,
 * and AsyncCallbackImpl repaints the roster list when it ends. The fetched values are also written
 * to the local user cache.
 */
using System;
using WebServiceManage.UService;
using Models;
using Common;
using System.Windows.Forms;
using Component._ChatListBox;
using WebServiceManage;
using Configtion;

namespace BriviBex.AppClassCode
{
    public class RosterMemberInfo
    {
        public RosterMemberInfo()
        {

        }
        /// <summary>
        /// 获取好友信息
        /// </summary>
        public void GetRosterInfo(ChatListSubItem item)
        {
            if (item != null)
            {
                // gp is replaced on every call; a null item starts nothing.
                gp = new GetPinfoHandler(GetInfo);
                AsyncCallback callback = new AsyncCallback(AsyncCallbackImpl);
                gp.BeginInvoke(item, callback, null);
            }
        }
        /// <summary>
        /// 刷新好友列表
        /// </summary>
        /// <param name="ar">The ar.</param>
        public void AsyncCallbackImpl(IAsyncResult ar)
        {
            FormBase.MainRosterChatListBox.Invalidate();
        }
        GetPinfoHandler gp;

        delegate ChatListSubItem GetPinfoHandler(ChatListSubItem li);

        /// <summary>
        /// Get Info
        /// </summary>
        private ChatListSubItem GetInfo(ChatListSubItem item)
        {
            try
            {

                string[] array = new string[] { item.PersonelCode };
                // The service takes an array of codes; only one code is sent, so only info[0] is
                // read.
                BaseChat_User[] info = ServiceHelper.UService.GetUserModel(array, item.UserType.GetHashCode());
                
                if (info[0] != null)
                {
                    // Item fields are written under a lock on this instance.
                    lock (this)
                    {
                        item.DisplayName = info[0].XM;
                        item.NicName = UserLoginInfo.GetUserRoleName(item.UserType.GetHashCode());
                        item.HeadImage = FaceManager.GetUserFaceForOnLine(info[0].systemicon);
                        item.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(info[0].systemicon);
                        item.PersonalMsg = info[0].signature == null ? "" : info[0].signature;
                        item.SystemIconIndex = info[0].systemicon;
                        UserBaseExHelper.InsertUserLocalChace(Common.UserLoginInfo.CurrentUserCode, item.UserKey, info[0].systemicon, info[0].signature, info[0].XM);
                    }
                }
            }
            catch {
                // Any failure, including an empty result array, is logged with code 3025, and the
                // item comes back unchanged.
                ApplicationLog.WriteIn("获取好友信息失败", Common.Config.LogPath, Common.Config.LogFileName, 3025);
            }
            return item;
        }
    }
}
