/*
 * Describes one member of a chat room: the same profile fields as the other user models plus two
 * room-role flags. Every property passes straight through to a private backing field with no
 * checks. Because of [Serializable], field-based serializers store those private fields by name.
 * Nullable types let each value be absent rather than defaulting to 0 or false.
 */
using System;

namespace Models
{
    [Serializable]
    public class ChatRoomMemberModel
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
        /// Codes are listed from 0 here, while the class-member models list them from 1, so do not
        /// assume a FaceType value means the same across these classes.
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


        /// <summary>
        /// Nullable bool, so null means the role was not supplied, which is not the same as false;
        /// test with == true, because reading .Value throws when it is null.
        /// </summary>
        private bool? isManager;
        /// <summary>
        /// 是否是管理员
        /// </summary>
        public bool? IsManager
        {
            get { return isManager; }
            set { isManager = value; }
        }


        /// <summary>
        /// Set separately from IsManager; nothing here links being the creator to being a manager.
        /// </summary>
        private bool? isCreated;
        /// <summary>
        /// 是否为创建者
        /// </summary>
        public bool? IsCreated
        {
            get { return isCreated; }
            set { isCreated = value; }
        }





    }


}
