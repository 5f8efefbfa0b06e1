/*
 * Fetches and updates user data through the open API and uploads a face picture. Every method
 * except the version lookup reads the UserLoginInfo access token, and most requests go through
 * SendDataByGET. The reply formats differ: the full current-user record and the update result are
 * parsed directly, another user's record comes in a PublicModel envelope, and the version call
 * returns raw text. The menu-key call posts to the SSO menu path instead of the open API.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Common;
using Models;

namespace Bll
{
    public class UserInfo : BLHelper
    {

        /// <summary>
        /// 获取当前用户的详细数据
        /// </summary>
        /// <returns></returns>
        public static FllUserInfoModel GetLoginedUserInfo()
        {
            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("accesstoken={0}",
                accesstoken);

            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiUser/FullUserInfo", postData);
            return GetObjFromJson<FllUserInfoModel>(resultJson);
        }

        /// <summary>
        /// 获取客户端菜单Key
        /// </summary>
        /// <returns></returns>
        public static PublicModel GetClientMenuKey(string userkey,string secret)
        {
            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("userkey={0}&secret={1}",
                userkey, secret);

            // userkey and secret are posted as plain form values. The whole envelope is returned
            // without checking success, so the caller reads success and result itself.
            string resultJson = SendDataByPost(Config.SsoMenuPath + "ggsClientMenuKey.aspx", postData);


            PublicModel rModel = GetObjFromJson<PublicModel>(resultJson);

            return rModel;
        }

        /// <summary>
        /// 更新用户登录信息
        /// </summary>
        /// <returns></returns>
        public static bool UpdateLoginedUserInfo(string key,string value)
        {
            //为空的情况下修改成-1，存在数据库里的类型为int。
            if (string.IsNullOrEmpty(value))
                value = "-1";

            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("accesstoken={0}&key={1}&value={2}",
                accesstoken, key, System.Uri.EscapeDataString(value));

            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiUser/UpdateUserInfo", postData);

            JsonResault rs= GetObjFromJson<JsonResault>(resultJson);

            // The server's resault count decides the outcome: 1 or more means true, and 0 or a
            // negative value means false.
            if (rs.resault >= 1)
                return true;
            else
                return false;


        }



        /// <summary>
        /// 上传图片到服务端
        /// </summary>
        /// <param name="openid"></param>
        /// <returns></returns>
        public static PublicModel UploadFile(string faceFileName,string openid)
        {
            //传送文件
            if (!File.Exists(faceFileName))
                return new PublicModel(false, null, "找不到图片", null);

            // WebClient.UploadFile sends the file as a multipart/form-data POST and returns the
            // raw reply bytes, which are decoded below as UTF-8. The missing-file check above
            // returns a failure envelope before any network call.
            WebClient myWebClient = new WebClient();
            string accesstoken = UserLoginInfo.AccessToken;
            string address = string.Format("{0}OpenApiPic/UpdateFacePic?accesstoken={1}&openid={2}", Common.Config.OpenApiServerPath, accesstoken, openid);

            byte[] responseArray = myWebClient.UploadFile(address, "POST", faceFileName);
            string result = Encoding.UTF8.GetString(responseArray);

            return GetObjFromJson<PublicModel>(result);

        }

        /// <summary>
        /// 获取指定用户的详细数据
        /// </summary>
        /// <returns></returns>
        public static UserInfoModel2 GetLoginedUserInfo(string openid)
        {
            string accesstoken = UserLoginInfo.AccessToken;

            string postData = string.Format("accesstoken={0}&openid={1}",
                accesstoken, openid);

            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiUser/UserInfoEx", postData);
            PublicModel rm = GetObjFromJson<PublicModel>(resultJson);
            if (rm.success.Value)
            {
                // The success flag decides the result: on success the result member is parsed
                // again into UserInfoModel2, and otherwise null is returned.
                return GetObjFromJson<UserInfoModel2>(rm.result.ToString()); 
            }
            else
                return null;
        }


        /// <summary>
        /// 获取当前版本
        /// </summary>
        /// <returns></returns>
        public static string GetClientVersion()
        {
            // No access token is sent. The empty string keeps SendDataByGET from adding a question
            // mark, and the raw body is returned unparsed.
            string resultJson = SendDataByGET(Config.OpenApiServerPath + "OpenApiBasicData/ClientVersion", "");
            return resultJson;
         }
    }
}
