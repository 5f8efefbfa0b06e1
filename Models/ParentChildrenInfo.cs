/*
 * Pairs a user profile with a list of StudentClassInfoModel entries. The profile properties pass
 * through to private fields without checks, and the list is held by reference. The [Serializable]
 * attribute makes field-based serializers write these private fields by name, including the list.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class ParentChildrenInfo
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
        /// Avatar codes are listed from 0 here, as in UserInfoModel, not from 1 as in the
        /// class-member models.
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


        private int? integrl;
        /// <summary>
        /// 积分
        /// </summary>
        public int? Integrl
        {
            get { return integrl; }
            set { integrl = value; }
        }

        private string userNo;

        /// <summary>
        /// 用户工号
        /// </summary>
        public string UserNo
        {
            get { return userNo; }
            set { userNo = value; }
        }

        /// <summary>
        /// Null until assigned; nothing creates an empty list, so check for null before reading
        /// Count or looping.
        /// </summary>
        private List<StudentClassInfoModel> classesList;
        /// <summary>
        /// The setter keeps the caller's list object itself, so edits made through either reference
        /// affect both.
        /// </summary>
        public List<StudentClassInfoModel> ClassesList
        {
            get { return classesList; }
            set { classesList = value; }
        }
    }
}
