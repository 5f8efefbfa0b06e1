/*
 * Wraps the chat-room endpoints of the open API. Each call reads the current UserLoginInfo access
 * token and sends it with its arguments. Create, add-member, delete-member, delete-room and update
 * go out through SendDataByPost, and lookups go through SendDataByGET. Create, add-member and
 * update first serialize an input model to JSON and URL-encode it into a single form field. Every
 * reply is parsed as a PublicModel envelope. Methods that return data parse its result a second
 * time into the model type and return null when success is false; the others return the success
 * flag itself.
 */
using System.Security.Cryptography;
using Common;
using Models;
using System.Collections.Generic;
using System.Web;

namespace Bll
{
    public class ChatRoom : BLHelper
    {
        /// <summary>
        /// 创建一个聊天室
        /// </summary>
        /// <returns></returns>
        public static ChatRoomModel CreateRoom(Models.input.CreateChatRoom chatRoomModel)
        {
            //创建对象
            string jsonStr = GetJsonObj(chatRoomModel);
            // Encoding is needed because the JSON travels inside an x-www-form-urlencoded body. A
            // & or = inside a string value would otherwise split or end the jsonchatroom field, so
            // HttpUtility.UrlEncode turns them into %26 and %3d.
            jsonStr = HttpUtility.UrlEncode(jsonStr);
            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("accesstoken={0}&jsonchatroom={1}",
                accesstoken, jsonStr);

            string resultJson = SendDataByPost(Config.OpenApiServerPath + "OpenApiChatRoom/CreateRoom", postData);
            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            // result is turned back into JSON text and parsed into ChatRoomModel. When success is
            // false the caller gets null and must check for it before use.
            if (rModel.success.Value)
                return GetObjFromJson<ChatRoomModel>(rModel.result.ToString());
            else
                return null;
        }

        /// <summary>
        /// 获取聊天室类型
        /// </summary>
        /// <returns></returns>
        public static List<DataDictionary> GetRoomTypeList()
        {

            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("accesstoken={0}",
                accesstoken);

            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChatRoom/RoomTypeList", postData);
            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            if (rModel.success.Value)
                return GetObjFromJson<List<DataDictionary>>(rModel.result.ToString());
            else
                return null;
        }

        /// <summary>
        /// Adds one member described by the input model, sends it as the URL-encoded JSON field
        /// jsonroommember, and returns the envelope's success flag.
        /// </summary>
        public static bool AddMember(Models.input.ChatRoomMember chatRoomModel)
        {
            //创建对象
            string jsonStr = GetJsonObj(chatRoomModel);
            jsonStr = HttpUtility.UrlEncode(jsonStr);
            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("accesstoken={0}&jsonroommember={1}",
                accesstoken, jsonStr);

            string resultJson = SendDataByPost(Config.OpenApiServerPath + "OpenApiChatRoom/AddMember", postData);
            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

             return rModel.success.Value;
        }

        /// <summary>
        /// 获取某个房间信息
        /// </summary>
        /// <param name="roomkey">聊天室标识</param>
        /// <param name="isContainMembers">是否包含成员</param>
        /// <returns></returns>
        public static ChatRoomModel GetRoomInfo(string roomkey, bool isContainMembers)
        {

            string accesstoken = UserLoginInfo.AccessToken;

            // string.Format writes the bool as True or False, so passing true sends
            // iscontainmembers=True. roomkey is inserted unescaped.
            string postData = string.Format("accesstoken={0}&roomkey={1}&iscontainmembers={2}",
                accesstoken, roomkey, isContainMembers);

            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChatRoom/GetRoomInfo", postData);
            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            if (rModel.success.Value)
                return GetObjFromJson<ChatRoomModel>(rModel.result.ToString());
            else
                return null;
        }

        /// <summary>
        /// 获取当前聊天室信息，当前登录用户创建的
        /// </summary>
        /// <param name="containMember"></param>
        /// <returns></returns>
        public static List<ChatRoomModel> GetMyUserRooms(bool containMember)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            // containMember goes out as True or False in the same iscontainmembers field that
            // GetRoomInfo sends. Only the token identifies whose rooms are listed.
            string postData = string.Format("accesstoken={0}&iscontainmembers={1}", accesstoken,containMember);
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChatRoom/RoomsOfMine", postData);

            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            if (rModel.success.Value)
                return GetObjFromJson<List<ChatRoomModel>>(rModel.result.ToString());
            else
                return null;
        }


        /// <summary>
        /// 获取当前房间的成员信息
        /// </summary>
        /// <returns></returns>
        public static List<ChatRoomMemberModel> GetRoomMembers(string roomKey)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&roomkey={1}", accesstoken, roomKey);
            // The member list comes from the envelope's result parsed a second time. A false
            // success gives null rather than an empty list.
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChatRoom/GetRoomMembers", postData);

            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            if (rModel.success.Value)
                return GetObjFromJson<List<ChatRoomMemberModel>>(rModel.result.ToString());
            else
                return null;
        }

        /// <summary>
        /// 删除单个成员
        /// </summary>
        /// <param name="roomkey"></param>
        /// <param name="openid"></param>
        /// <returns></returns>
        public static bool DeleteMember(string roomkey, string openid)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&roomkey={1}&openid={2}", accesstoken, roomkey, openid);
            // The removal is a POST whose body holds plain key=value pairs. roomkey and openid are
            // not URL-encoded here, so they must not contain & or =.
            string resultJson = SendDataByPost(Config.OpenApiServerPath + "OpenApiChatRoom/DeleteMember", postData);

            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            return rModel.success.Value;
        }

        /// <summary>
        /// 获取某个成员信息
        /// </summary>
        /// <param name="roomkey"></param>
        /// <param name="openid"></param>
        /// <returns></returns>
        public static ChatRoomMemberModel GetRoomMember(string roomkey, string openid)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&roomkey={1}&openid={2}", accesstoken, roomkey, openid);
            // Looks up one member by room key and openid. Unlike GetRoomMembers, it parses the
            // result as a single ChatRoomMemberModel.
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChatRoom/GetRoomMember", postData);

            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            if (rModel.success.Value)
                return GetObjFromJson<ChatRoomMemberModel>(rModel.result.ToString());
            else
                return null;

        }

        /// <summary>
        /// 删除聊天室
        /// </summary>
        /// <param name="roomkey"></param>
        /// <returns></returns>
        public static bool DeleteRoom(string roomkey)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&roomkey={1}", accesstoken, roomkey);
            // Deleting a room sends only the room key, and the returned bool is the envelope's
            // success flag.
            string resultJson = SendDataByPost(Config.OpenApiServerPath + "OpenApiChatRoom/DeleteRoom", postData);

            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            return rModel.success.Value;
        }

        /// <summary>
        /// 更新聊天室信息
        /// </summary>
        /// <returns></returns>
        public static bool UpdateRoomInfo(Models.input.UpdateChatRoom chatRoomModel)
        {
            //创建对象
            string jsonStr = GetJsonObj(chatRoomModel);
            // Same encoding step as CreateRoom. The update reuses the jsonchatroom field name,
            // carrying an UpdateChatRoom model.
            jsonStr = HttpUtility.UrlEncode(jsonStr);
            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("accesstoken={0}&jsonchatroom={1}",
                accesstoken, jsonStr);

            string resultJson = SendDataByPost(Config.OpenApiServerPath + "OpenApiChatRoom/UpdateRoomInfo", postData);
            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            return rModel.success.Value;
        }
        

    }
}
