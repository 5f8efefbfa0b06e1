/*
 * Holds the logged-in user's session state as static properties shared by the whole process:
 * access token, login results, face image, rosters, user type, codes, key and secret, selected
 * class index, and a city lookup table. The properties are plain static get/set with no locking.
 * Some setters return early when the value has not changed, but nothing else happens on
 * assignment. The helper methods map numeric codes to display text or keys: userType 1 means
 * parent and 2 means teacher, while sexCode 1 means male and 2 means female.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using Models;

using WebServiceManage;
using WebServiceManage.MainLoginService;
using Common.Model;

namespace Common
{
    public class UserLoginInfo
    {
        #region 当前登录者的信息
        /// <summary>
        /// Starts as an empty string, while most other session fields start as null.
        /// </summary>
        private static string accessToken = string.Empty;

        public static string AccessToken
        {
            get
            {
                return accessToken;
            }
            set
            {
                accessToken = value;
            }
        }

        private static LoginIndexModel loginBaseInfo = null;
        /// <summary>
        /// 当前用户登录返回的基本信息
        /// </summary>
        public static LoginIndexModel LoginBaseInfo
        {
            get
            {
                return loginBaseInfo;
            }
            set
            {
                loginBaseInfo = value;
            }
        }
        private static FllUserInfoModel userLoginContent = null;
        /// <summary>
        /// 当前用户登录返回的详细信息
        /// </summary>
        public static FllUserInfoModel UserLoginContent
        {
            get
            {
                return userLoginContent;
            }
            set
            {
                userLoginContent = value;
            }
        }
        private static bool hasChangeFace = false;
        /// <summary>
        /// 是否调用过ChangeFace方法换头像
        /// </summary>
        public static bool HasChangeFace
        {
            get
            {
                return hasChangeFace;
            }
            set
            {
                hasChangeFace = value;
            }
        }

        private static Image currentFaceImage;
        /// <summary>
        /// 当前状态显示用的头像
        /// </summary>
        public static Image CurrentFaceImage
        {
            get
            {
                return currentFaceImage;
            }
            set
            {
                currentFaceImage = value;
            }
        }

        private static List<Models.ChatRosterModel> mainUserRoster;

        public static List<Models.ChatRosterModel> MainUserRoster
        {
            get { return mainUserRoster; }
            set { mainUserRoster = value; }
        }
        /// <summary>
        /// Holds the enum's default value until a login assigns it.
        /// </summary>
        private static CurrentUserType currentUserType;
        /// <summary>
        /// 当前用户的类型
        /// </summary>
        public static CurrentUserType CurrentUserType
        {
            get { return UserLoginInfo.currentUserType; }
            set { UserLoginInfo.currentUserType = value; }
        }
        private static string currentUserOrageCode;
        /// <summary>
        /// 当前用户的组织码
        /// </summary>
        public static string CurrentUserOrageCode
        {
            get { return currentUserOrageCode; }
            set { currentUserOrageCode = value; }
        }

        private static string currentUserCode;
        /// <summary>
        /// 当前用户的ID
        /// </summary>
        public static string CurrentUserCode
        {
            get { return currentUserCode; }
            set { currentUserCode = value; }
        }
        private static string currentUserKey;
        /// <summary>
        /// 当前用户透过唯一的key
        /// </summary>
        public static string CurrentUserKey
        {
            get { return currentUserKey; }
            set { currentUserKey = value; }
        }
        private static string currentSecret;
        /// <summary>
        /// 当前用户透过唯一的Secret
        /// </summary>
        public static string CurrentSecret
        {
            get { return currentSecret; }
            set { currentSecret = value; }
        }
        private static string currentUserMenuId = string.Empty;
        /// <summary>
        /// 当前用户透过唯一的MenuCode
        /// </summary>
        public static string CurrentUserMenuId
        {
            get { return currentUserMenuId; }
            set
            {
                // The equality check only skips a redundant assignment; no notification or other
                // effect follows either way.
                if (currentUserMenuId == value)
                    return;
                currentUserMenuId = value;
            }
        }
        private static string currentUserName;
        /// <summary>
        /// 当前用户的姓名
        /// </summary>
        public static string CurrentUserName
        {
            get { return currentUserName; }
            set
            {
                currentUserName = value;
            }
        }
        /// <summary>
        /// 当前用户的姓名 + 角色名
        /// </summary>
        public static string CurrentUserNameWithRole
        {
            get
            {
                // Any user type other than Parent, including an unset one, gets the teacher
                // suffix.
                if (currentUserType == CurrentUserType.Parent)
                    return string.Format("{0}(家长)", currentUserName);
                else
                    return string.Format("{0}(教师)", currentUserName);
            }
        }

        private static string currentCity;

        public static string CurrentCity
        {
            get { return currentCity; }
            set
            {
                if (currentCity == value)
                    return;
                currentCity = value;
            }
        }

        /// <summary>
        /// Defaults to 0, the first class, until a selection is made.
        /// </summary>
        private static int classIndex = 0;
        /// <summary>
        /// 当前选中的班级索引
        /// </summary>
        public static int ClassIndex
        {
            get { return UserLoginInfo.classIndex; }
            set
            {
                if (classIndex == value)
                {
                    return;
                }
                classIndex = value;
            }
        }

        private static DataTable userRoster;

        /// <summary>
        /// 当前用户的通讯录
        /// </summary>
        public static DataTable UserRoster
        {
            get { return userRoster; }
            set
            {
                // This is a reference comparison, so assigning a different DataTable with the same
                // contents still replaces the field.
                if (userRoster == value)
                {
                    return;
                }
                userRoster = value;
            }
        }

        /// <summary>
        /// 通过code标识取得real name
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="userType">用户类型</param>
        /// <returns></returns>
        public static string GetUserLongName(string userName, int userType)
        {
            // Only userType 1 gets the parent suffix; type 2 and any other value return the name
            // unchanged.
            if (userType == 1)
            {
                return string.Format("{0}(家长)", userName);
            }
            else if (userType == 2)
            {
                return userName;
            }
            else
            {
                return userName;
            }
        }
        /// <summary>
        /// 取得KEY
        /// </summary>
        /// <param name="userCode">用户名</param>
        /// <param name="userType">用户类型</param>
        /// <returns></returns>
        public static string GetUserKey(string userCode, int userType)
        {
            // Example: userCode " AB12 " gives "pab12" for type 1 and "tab12" for type 2; any
            // other type gives an empty string without touching userCode.
            if (userType == 1)
            {
                return string.Format("p{0}", userCode.Trim().ToLower());
            }
            else if (userType == 2)
            {
                return string.Format("t{0}", userCode.Trim().ToLower());
            }
            else
                return "";
        }
       

        /// <summary>
        /// 通过code标识取得角色名称
        /// </summary>
        /// <param name="userType">用户类型</param>
        /// <returns></returns>
        public static string GetUserRoleName(int userType)
        {
            // Type 1 gives the parent label, type 2 the teacher label, and any other value an
            // empty string.
            if (userType == 1)
            {
                return "家长";
            }
            else if (userType == 2)
            {
                return "教师";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 通过code标识取得性别名称
        /// </summary>
        /// <param name="sexCode"></param>
        /// <returns></returns>
        public static string GetUserSexName(int sexCode)
        {
            // Code 1 gives the male label, code 2 the female label, and any other value an empty
            // string.
            if (sexCode == 1)
            {
                return "男";
            }
            else if (sexCode == 2)
            {
                return "女";
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

        #region 地理数据
        /// <summary>
        /// 地理信息列表
        /// </summary>
        private static Hashtable userRoutList = new Hashtable();

        /// <summary>
        /// Keyed by city code, with values expected to be RouteServe objects; the setter replaces
        /// the whole table.
        /// </summary>
        public static Hashtable UserRoutList
        {
            get { return UserLoginInfo.userRoutList; }
            set {
                if (userRoutList == value)
                    return;
                userRoutList = value; 
            }
        }
        
        /// <summary>
        /// 通过地区代码取得地区名称
        /// </summary>
        /// <param name="cityCode"></param>
        /// <returns></returns>
        public static string GetCityNameByCode(string cityCode)
        {
            // If the code is missing or its value is not a RouteServe, the as-cast yields null and
            // reading CityName throws NullReferenceException, so callers must pass a known code.
            return (UserRoutList[cityCode] as RouteServe).CityName;
        }
        #endregion
    }
}
