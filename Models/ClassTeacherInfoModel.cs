/*
 * Holds one teacher's profile within a class listing, plus the list of ClassTeacherSubjectModel
 * entries linked to that teacher. The scalar properties mirror the parent and student models and
 * pass values through to private fields unchanged. System.Collections.Generic is imported for that
 * list. Being [Serializable], the class is persisted field by field, including the list, whose
 * elements must then be serializable too.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class ClassTeacherInfoModel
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
        /// Null means no status was supplied.
        /// </summary>
        public int? Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Never initialized here, so it is null until assigned; check for null before iterating or
        /// adding.
        /// </summary>
        private List<ClassTeacherSubjectModel> classTeacherSubjectList;
        /// <summary>
        /// The setter stores the given list reference, so later changes made through the caller's
        /// reference show up here, and changes made here show up there.
        /// </summary>
        public List<ClassTeacherSubjectModel> ClassTeacherSubjectList
        {
            get { return classTeacherSubjectList; }
            set { classTeacherSubjectList = value; }
        }
    }
}
