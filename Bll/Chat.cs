/*
 * Wraps the chat and basic-data endpoints of the open API. Each method reads whatever access token
 * UserLoginInfo holds at call time, formats it with its arguments into a query string, sends that
 * with SendDataByGET and parses the reply. Roster, friend search and friend add or remove replies
 * come in a PublicModel envelope whose success flag is checked before its result is used. Area,
 * school and class replies are parsed straight into lists. Nothing is cached, so each call makes
 * one round trip.
 */
using System.Security.Cryptography;
using Common;
using Models;
using System.Collections.Generic;

namespace Bll
{
    public class Chat : BLHelper
    {

        /// <summary>
        /// 获取用户的联系人
        /// </summary>
        /// <returns>好友列表</returns>
        public static List<ChatRosterModel> GetUserRoster()
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData =string.Format( "accesstoken={0}",accesstoken );
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChat/UserRoster", postData);
            // The reply is an envelope. Its result member is turned back into text and parsed a
            // second time into the roster list. A false success flag gives null, not an empty
            // list.
            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            if (rModel.success.Value)
                return GetObjFromJson<List<Models.ChatRosterModel>>(rModel.result.ToString());
            else
                return null;
        }

        /// <summary>
        /// 获取用户的省市
        /// </summary>
        /// <returns></returns>
        public static List<AreaCodeModel> GetAreaData(int level,string code)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            // level and code are written into the query unescaped, so code must already be
            // URL-safe. An int level such as 2 appears as level=2.
            string postData = string.Format("accesstoken={0}&level={1}&code={2}", accesstoken, level,code);
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiBasicData/Areas", postData);

            // Unlike the roster call, this reply is parsed directly as the list, with no success
            // check.
            return GetObjFromJson<List<AreaCodeModel>>(resultJson);
        }

        /// <summary>
        /// 获取当前地区下的学校
        /// </summary>
        /// <returns></returns>
        public static List<SchoolSimpleModel> GetSchoolByAreaCode(string areacode)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&areacode={1}", accesstoken, areacode);
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiBasicData/Schools", postData);

            return GetObjFromJson<List<SchoolSimpleModel>>(resultJson);
        }
        /// <summary>
        /// 获取学校下的班级
        /// </summary>
        /// <returns></returns>
        public static List<SchoolGradeClassModel> GetSchoolClassData(string schoolCode)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&schoolcode={1}", accesstoken, schoolCode);
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiClass/SchoolGradeClasses", postData);

            return GetObjFromJson<List<SchoolGradeClassModel>>(resultJson);
        }

        /// <summary>
        /// 当前班级下的同学
        /// </summary>
        /// <returns></returns>
        public static List<ChatFindUser> FindFriends(string classcode)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&classcode={1}", accesstoken, classcode);
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChat/FindFriends", postData);

            PublicModel rModel= GetObjFromJson<PublicModel>(resultJson);

            // As with the roster, result is parsed a second time into ChatFindUser entries, and
            // failure gives null, which callers must handle before they iterate.
            if (rModel.success.Value)
                return GetObjFromJson<List<ChatFindUser>>(rModel.result.ToString());
            else
                return null;
        }
        /// <summary>
        /// 相互添加好友
        /// </summary>
        /// <param name="openid1"></param>
        /// <param name="openid2"></param>
        /// <returns></returns>
        public static bool AddFriendsEachOther(string openid1, string openid2)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&openid1={1}&openid2={2}", accesstoken, openid1, openid2);
            // Both openids go into the query unescaped. The method returns only the envelope's
            // success flag and discards its result.
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChat/AddFriendEachOther", postData);

            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            return rModel.success.Value;
        }
        /// <summary>
        /// 相互删除好友
        /// </summary>
        /// <param name="openid1"></param>
        /// <param name="openid2"></param>
        /// <returns></returns>
        public static bool DelFriendEachOther(string openid1, string openid2)
        {
            string accesstoken = UserLoginInfo.AccessToken;
            string postData = string.Format("accesstoken={0}&openid1={1}&openid2={2}", accesstoken, openid1, openid2);
            // Same request shape as AddFriendsEachOther, sent to the delete endpoint. The outcome
            // is again the success flag alone.
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiChat/DelFriendEachOther", postData);

            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            return rModel.success.Value;
        }


    }
}
