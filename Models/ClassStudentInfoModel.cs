/*
 * Holds one student's profile inside a class listing. It has the same fields as
 * ClassParentInfoModel but is a separate type, so a change to one is not reflected in the other.
 * Each property passes straight through to a private field, and no value is checked or
 * transformed. [Serializable] makes field-based serializers write the private field names, so
 * renaming them changes the stored data.
 */
using System;

namespace Models
{
    [Serializable]
    public class ClassStudentInfoModel
    {
        /// <summary>
        /// 用户工号
        /// </summary>
        private string userNo;
        public string UserNo
        {
            get { return userNo; }
            set { userNo = value; }
        }

        /// <summary>
        /// 用户身份
        /// </summary>
        private int? usertype;
        public int? UserType
        {
            get { return usertype; }
            set { usertype = value; }
        }

        /// <summary>
        /// 用户姓名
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
        /// 头像类型-1=本地头像；2=微信头像；3=QQ头像
        /// </summary>
        private int? facetype;
        /// <summary>
        /// No range check: a value outside the documented 1–3 codes, or null, is stored as given.
        /// </summary>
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
            get { return signature; }
            set { signature = value; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        private int? integrl;
        /// <summary>
        /// Nullable, so a missing score is null rather than 0; arithmetic on it gives null while it
        /// is unset.
        /// </summary>
        public int? Integrl
        {
            get { return integrl; }
            set { integrl = value; }
        }
        /// <summary>
        /// 主键
        /// </summary>
        private string openid;
        public string Openid
        {
            get { return openid; }
            set { openid = value; }
        }
        /// <summary>
        /// 状态：0禁用，1启用，2删除
        /// </summary>
        private int? status;
        /// <summary>
        /// A deleted record (2) is still an ordinary instance, so any filtering by status has to be
        /// done by the caller.
        /// </summary>
        public int? Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
