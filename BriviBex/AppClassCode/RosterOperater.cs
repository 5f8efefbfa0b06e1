/*
 * Builds ChatListSubItem entries for the contact list from the two user info model types, without
 * adding them to a parent. Each overload lowercases the open ID to form the user key and the JID
 * on the configured chat server. It starts the item as yixia and copies the parent group's class
 * index, key and name. It also picks a face image: a downloaded one with a darkened offline copy,
 * or the built-in face at index 0 when there is no URL or the download returns null.
 */
using System;
using Component._ChatListBox;
using Models;
using Common;
using agsXMPP;
using Configtion;
using System.Drawing;

namespace BriviBex.AppClassCode
{
    /// <summary>
    /// 好授操作类
    /// </summary>
    public class RosterOperater
    {
        public static ChatListSubItem AddRosterSubItem(ChatListItem parentItem, UserInfoModel model)
        {
            // The lowercased open ID becomes both the JID user part and UserKey, while
            // PersonelCode keeps the original case.
            string username = model.Openid.ToLower();
            // Only the UserInfoModel overload writes the face type to the local user cache, and
            // only when the user is not already in it.
            if (!FormBase.userBaseExHelper.HashUserBaseEx.ContainsKey(username))
            {
                UserBaseExHelper.InsertUserLocalChace(Common.UserLoginInfo.CurrentUserCode, username, model.FaceType.Value, null, null);
            }
            // Produces a full JID of the form user@Chat_Server/Chat_Resource.
            Jid jid = new Jid(username, ServerConfigModel.Chat_Server, Common.Config.Chat_Resource);
            ChatListSubItem chatListSubItem = new ChatListSubItem();
            chatListSubItem.NicName = string.Empty;
            chatListSubItem.DisplayName = model.RealName;
            chatListSubItem.PersonalMsg = model.Signature;
            // New items start in the same status OnPresenceHandler sets for unavailable presence,
            // until presence arrives.
            chatListSubItem.Status = ChatListSubItem.UserStatus.yixia;
            chatListSubItem.Classid = parentItem.ClassIndex;
            chatListSubItem.Jid = jid;
            // FaceType must have a value; reading Value on an empty nullable throws.
            chatListSubItem.SystemIconIndex = model.FaceType.Value;
            if (!string.IsNullOrEmpty(model.Face))
            {
                Image faceImg = FormBase.GetFaceImageFromUrl(username, model.Face, model.FaceType.Value, true);
                if (faceImg != null)
                {
                    chatListSubItem.FaceUrl = model.Face;
                    chatListSubItem.HeadImage = faceImg;
                    // The offline picture is derived from the item itself after the downloaded
                    // image has been set.
                    chatListSubItem.HeadOffLineImage = (Image)chatListSubItem.GetDarkImage();
                }
                else
                {
                    // A face URL whose download returns nothing gets the same defaults as an empty
                    // URL.
                    chatListSubItem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                    chatListSubItem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
                }
            }
            else
            {
                chatListSubItem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                chatListSubItem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
            }
            chatListSubItem.UserKey = username;
            chatListSubItem.RealName = model.RealName;
            chatListSubItem.PersonelCode = model.Openid;
            chatListSubItem.GroupKey = parentItem.GroupKey;
            chatListSubItem.GroupName = parentItem.Text;
            chatListSubItem.UserType = FormBase.GetUserType(model.UserType);
            chatListSubItem.Sex = model.Gender;
            return chatListSubItem;
        }

        /// <summary>
        /// Same as the other overload, except that DisplayName comes from the model's DisplayName
        /// rather than RealName and the local user cache is not touched. AgreeRosterSubscribe uses
        /// this overload.
        /// </summary>
        public static ChatListSubItem AddRosterSubItem(ChatListItem parentItem, UserInfoModel2 model)
        {
            string username = model.Openid.ToLower();
            Jid jid = new Jid(username, ServerConfigModel.Chat_Server, Common.Config.Chat_Resource);
            ChatListSubItem chatListSubItem = new ChatListSubItem();
            chatListSubItem.NicName = string.Empty;
            chatListSubItem.DisplayName = model.DisplayName;
            chatListSubItem.PersonalMsg = model.Signature;
            chatListSubItem.Status = ChatListSubItem.UserStatus.yixia;
            chatListSubItem.Classid = parentItem.ClassIndex;
            chatListSubItem.Jid = jid;
            chatListSubItem.SystemIconIndex = model.FaceType.Value;
            if (!string.IsNullOrEmpty(model.Face))
            {
                Image faceImg = FormBase.GetFaceImageFromUrl(username, model.Face, model.FaceType.Value, true);
                if (faceImg != null)
                {
                    chatListSubItem.FaceUrl = model.Face;
                    chatListSubItem.HeadImage = faceImg;
                    chatListSubItem.HeadOffLineImage = (Image)chatListSubItem.GetDarkImage();
                }
                else
                {
                    chatListSubItem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                    chatListSubItem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
                }
            }
            else
            {
                chatListSubItem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                chatListSubItem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
            }
            chatListSubItem.UserKey = username;
            chatListSubItem.RealName = model.RealName;
            chatListSubItem.PersonelCode = model.Openid;
            chatListSubItem.GroupKey = parentItem.GroupKey;
            chatListSubItem.GroupName = parentItem.Text;
            chatListSubItem.UserType = FormBase.GetUserType(model.UserType);
            chatListSubItem.Sex = model.Gender;
            return chatListSubItem;
        }

    }
}
