/*
 * Holds the basic profile fields that the other user models also carry: identity, name, avatar,
 * signature and score, as get/set properties over private fields. No property validates or
 * converts its value, so nulls and out-of-range codes pass through. Being [Serializable], its
 * private field names form part of the data read by field-based serializers.
 */
using System;

namespace Models
{
    [Serializable]
    public class UserInfoModel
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


        /// <summary>
        /// No codes are documented here; FllUserInfoModel lists 1, 2, 3 and 9 for this field.
        /// </summary>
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


        /// <summary>
        /// Unlike FllUserInfoModel.Signature, this getter returns null when unset instead of an
        /// empty string.
        /// </summary>
        private string signature;
        /// <summary>
        /// 签名
        /// </summary>
        public string Signature
        {
            get { return signature; }
            set { signature = value; }
        }


        private int? integrl;
        /// <summary>
        /// 积分
        /// </summary>
        public int? Integrl
        {
            get { return integrl; }
            set { integrl = value; }
        }
    }


}
