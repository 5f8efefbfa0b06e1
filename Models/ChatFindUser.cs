/*
 * Holds one user's public profile as plain get/set properties, each reading and writing its own
 * private backing field with no validation. Because the class is [Serializable], field-based
 * serializers record the private field names, so renaming a field changes the serialized shape.
 * The numeric fields are nullable, so a missing value stays null instead of defaulting to 0.
 */
using System;

namespace Models
{
    [Serializable]
    public class ChatFindUser
    {
        private string openid;
        /// <summary>
        /// 环信账号ID
        /// </summary>
        public string Openid
        {
            get { return openid; }
            set { openid = value; }
        }


        private string userNo;
        /// <summary>
        /// 编号
        /// </summary>
        public string UserNo
        {
            get { return userNo; }
            set { userNo = value; }
        }


        private string gender;
        /// <summary>
        /// 性别
        /// </summary>
        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }


        private int? userType;
        /// <summary>
        /// 用户身份
        /// </summary>
        public int? UserType
        {
            get { return userType; }
            set { userType = value; }
        }


        private string realName;
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName
        {
            get { return realName; }
            set { realName = value; }
        }


        /// <summary>
        /// Nullable, so an unknown avatar type is null rather than 0, which the comment below
        /// assigns to a real type.
        /// </summary>
        private int? faceType;
        /// <summary>
        /// 头像类型-0=本地；1=微信头像；2=QQ头像
        /// </summary>
        public int? FaceType
        {
            get { return faceType; }
            set { faceType = value; }
        }


        private string face;
        /// <summary>
        /// 头像地址
        /// </summary>
        public string Face
        {
            get { return face; }
            set { face = value; }
        }


        private string signature;
        /// <summary>
        /// 签名
        /// </summary>
        public string Signature
        {
            get { return signature; }
            set { signature = value; }
        }


        /// <summary>
        /// Nullable, so a user with no score reads as null, not 0.
        /// </summary>
        private int? integrl;
        /// <summary>
        /// 积分
        /// </summary>
        public int? Integrl
        {
            get { return integrl; }
            set { integrl = value; }
        }

        /// <summary>
        /// DisplayName is stored separately from RealName, and nothing here derives one from the
        /// other, so both must be set on their own.
        /// </summary>
        private string displayName;

        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

    }


}
