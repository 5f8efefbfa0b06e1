/*
 * Carries ten user profile values as plain get/set properties backed by private fields, with no
 * logic, validation or dependencies between them, so any property can be set or read in any order.
 */
using System;

namespace Models
{
    /// <summary>
    /// Field-based serializers honouring this attribute record the private fields by name, so
    /// renaming a field changes the serialized form.
    /// </summary>
    [Serializable]
    public class UserInfoModel2
    {
        #region Model
        private string openid;
        private string userNo;
        private string gender;
        /// <summary>
        /// Nullable so a missing value stays null and is not confused with 0; the same holds for
        /// faceType and integrl.
        /// </summary>
        private int? userType;
        private string realName;
        private int? faceType;
        private string face;
        private string signature;
        private int? integrl;
        /// <summary>
        /// The lowercase field name differs from the DisplayName property, and field-based
        /// serialization records the field name.
        /// </summary>
        private string displayname;
        /// <summary>
        /// OpenID
        /// </summary>
        public string Openid
        {
            // Each setter stores the value as given, including null or empty strings, with no
            // trimming or checks.
            set { openid = value; }
            get { return openid; }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserNo
        {
            set { userNo = value; }
            get { return userNo; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Gender
        {
            set { gender = value; }
            get { return gender; }
        }
        /// <summary>
        /// 用户类型
        /// </summary>
        public int? UserType
        {
            set { userType = value; }
            get { return userType; }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName
        {
            set { realName = value; }
            get { return realName; }
        }
        /// <summary>
        /// 头像类型
        /// </summary>
        public int? FaceType
        {
            set { faceType = value; }
            get { return faceType; }
        }
        /// <summary>
        /// 用户头像
        /// </summary>
        public string Face
        {
            set { face = value; }
            get { return face; }
        }
        /// <summary>
        /// 签名
        /// </summary>
        public string Signature
        {
            set { signature = value; }
            get { return signature; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public int? Integrl
        {
            set { integrl = value; }
            get { return integrl; }
        }
        /// <summary>
        /// 显示昵称
        /// </summary>
        public string DisplayName
        {
            set { displayname = value; }
            get { return displayname; }
        }
        #endregion Model
    }
}
