/*
 * Holds a user's full profile: identity, contact details, certification flag and school, beyond
 * the fields of the shorter user models. Every property except Signature passes values straight to
 * and from its private field. Signature's getter turns a stored null into an empty string, while
 * its setter stores null unchanged. The private field, which field-based serializers write because
 * of [Serializable], can therefore still be null.
 */
using System;

namespace Models
{
    [Serializable]
    public class FllUserInfoModel
    {
        /// <summary>
        /// 环信账号ID
        /// </summary>
        private string openid;
        public string Openid
        {
            get { return openid; }
            set { openid = value; }
        }

        /// <summary>
        /// 用户身份-1家长2老师3总管理员9无
        /// </summary>
        private int? usertype;
        /// <summary>
        /// The documented codes are 1, 2, 3 and 9, where 9 marks no identity and null means the
        /// value was never supplied. Nothing limits the stored value to these codes.
        /// </summary>
        public int? UserType
        {
            get { return usertype; }
            set { usertype = value; }
        }

        /// <summary>
        /// 真实姓名
        /// </summary>
        private string realname;
        public string RealName
        {
            get { return realname; }
            set { realname = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private string gender;
        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        private string email;
        /// <summary>
        /// Email and PhoneNumber are stored as given, with no format check.
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// 手机号
        /// </summary>
        private string phonenumber;
        public string PhoneNumber
        {
            get { return phonenumber; }
            set { phonenumber = value; }
        }
        /// <summary>
        /// 头像类型-1=本地头像；2=微信头像；3=QQ头像
        /// </summary>
        private int? facetype;
        public int? FaceType
        {
            get { return facetype; }
            set { facetype = value; }
        }
        /// <summary>
        /// 头像地址
        /// </summary>
        private string face;
        public string Face
        {
            get { return face; }
            set { face = value; }
        }
        /// <summary>
        /// 签名
        /// </summary>
        private string signature;
        public string Signature
        {
            // Example: after Signature = null the getter returns "" while the field stays null. An
            // empty string set directly also reads back as "", so readers cannot tell the two
            // apart.
            get
            {
                if (this.signature == null)
                    return string.Empty;
                else
                    return this.signature;
            }
            set { this.signature = value; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        private int? integrl;
        public int? Integrl
        {
            get { return integrl; }
            set { integrl = value; }
        }
        /// <summary>
        /// 是否认证
        /// </summary>
        private bool? iscertification;
        /// <summary>
        /// Nullable, so null means unknown, which is separate from false (not certified).
        /// </summary>
        public bool? IsCertification
        {
            get { return iscertification; }
            set { iscertification = value; }
        }
        /// <summary>
        /// 学校ID
        /// </summary>
        private string school;
        /// <summary>
        /// School holds the ID and SchoolName the display name; they are set separately and nothing
        /// keeps them in step.
        /// </summary>
        public string School
        {
            get { return school; }
            set { school = value; }
        }
        /// <summary>
        /// 学校名称
        /// </summary>
        private string schoolname;
        public string SchoolName
        {
            get { return schoolname; }
            set { schoolname = value; }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        private string userno;
        public string UserNo
        {
            get { return userno; }
            set { userno = value; }
        }
    }
}
