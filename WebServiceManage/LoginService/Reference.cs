namespace WebServiceManage.LoginService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_SchoolTeacherUser {
        
        private System.Nullable<int> xBMField;
        
        private int useridField;
        
        private string realnameField;
        
        private string nicknameField;
        
        private string signatureField;
        
        private System.Nullable<int> systemiconField;
        
        private string usericonField;
        
        private string phoneField;
        
        private string emailField;
        
        private System.Nullable<int> integrlField;
        
        private System.Nullable<int> levelField;
        
        private string xXDMField;
        
        private string jZGDMField;
        
        private string xmField;
        
        private string zGHField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XBM {
            get {
                return this.xBMField;
            }
            set {
                this.xBMField = value;
            }
        }
        
        public int userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        public string realname {
            get {
                return this.realnameField;
            }
            set {
                this.realnameField = value;
            }
        }
        
        public string nickname {
            get {
                return this.nicknameField;
            }
            set {
                this.nicknameField = value;
            }
        }
        
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> systemicon {
            get {
                return this.systemiconField;
            }
            set {
                this.systemiconField = value;
            }
        }
        
        public string usericon {
            get {
                return this.usericonField;
            }
            set {
                this.usericonField = value;
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> integrl {
            get {
                return this.integrlField;
            }
            set {
                this.integrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        public string XXDM {
            get {
                return this.xXDMField;
            }
            set {
                this.xXDMField = value;
            }
        }
        
        public string JZGDM {
            get {
                return this.jZGDMField;
            }
            set {
                this.jZGDMField = value;
            }
        }
        
        public string XM {
            get {
                return this.xmField;
            }
            set {
                this.xmField = value;
            }
        }
        
        public string ZGH {
            get {
                return this.zGHField;
            }
            set {
                this.zGHField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PR_Role {
        
        private string createNameField;
        
        private System.DateTime createTimeField;
        
        private string appKeyField;
        
        private string keyField;
        
        private string roleNameField;
        
        private string remarkField;
        
        private bool isGroupField;
        
        private int groupCountField;
        
        private int createUserField;
        
        private string upRoleField;
        
        private int stateField;
        
        public string CreateName {
            get {
                return this.createNameField;
            }
            set {
                this.createNameField = value;
            }
        }
        
        public System.DateTime CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        public string AppKey {
            get {
                return this.appKeyField;
            }
            set {
                this.appKeyField = value;
            }
        }
        
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string RoleName {
            get {
                return this.roleNameField;
            }
            set {
                this.roleNameField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public bool IsGroup {
            get {
                return this.isGroupField;
            }
            set {
                this.isGroupField = value;
            }
        }
        
        public int GroupCount {
            get {
                return this.groupCountField;
            }
            set {
                this.groupCountField = value;
            }
        }
        
        public int CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        public string UpRole {
            get {
                return this.upRoleField;
            }
            set {
                this.upRoleField = value;
            }
        }
        
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserBaseModelForClient {
        
        private PR_Role myRoleField;
        
        private UserType userTypeField;
        
        private object loginIndexModelField;
        
        private BaseChat_User modelListChatUserField;
        
        private YView_Schools modelSchoolField;
        
        private YView_Students[] modelListVStudentField;
        
        private YView_Teachers modelVTeacherField;
        
        private YView_SchoolTeacherUser[] modelListVAllTeachersField;
        
        private Chat_ClassStudents[] modelListClassStudentsField;
        
        private YView_SchoolUserChatRooms[] schoolUserChatRoomsField;
        
        private YBase_CurrentSchool modelSchoolCurrentField;
        
        public PR_Role MyRole {
            get {
                return this.myRoleField;
            }
            set {
                this.myRoleField = value;
            }
        }
        
        public UserType UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        public object LoginIndexModel {
            get {
                return this.loginIndexModelField;
            }
            set {
                this.loginIndexModelField = value;
            }
        }
        
        public BaseChat_User ModelListChatUser {
            get {
                return this.modelListChatUserField;
            }
            set {
                this.modelListChatUserField = value;
            }
        }
        
        public YView_Schools ModelSchool {
            get {
                return this.modelSchoolField;
            }
            set {
                this.modelSchoolField = value;
            }
        }
        
        public YView_Students[] ModelListVStudent {
            get {
                return this.modelListVStudentField;
            }
            set {
                this.modelListVStudentField = value;
            }
        }
        
        public YView_Teachers ModelVTeacher {
            get {
                return this.modelVTeacherField;
            }
            set {
                this.modelVTeacherField = value;
            }
        }
        
        public YView_SchoolTeacherUser[] ModelListVAllTeachers {
            get {
                return this.modelListVAllTeachersField;
            }
            set {
                this.modelListVAllTeachersField = value;
            }
        }
        
        public Chat_ClassStudents[] ModelListClassStudents {
            get {
                return this.modelListClassStudentsField;
            }
            set {
                this.modelListClassStudentsField = value;
            }
        }
        
        public YView_SchoolUserChatRooms[] SchoolUserChatRooms {
            get {
                return this.schoolUserChatRoomsField;
            }
            set {
                this.schoolUserChatRoomsField = value;
            }
        }
        
        public YBase_CurrentSchool ModelSchoolCurrent {
            get {
                return this.modelSchoolCurrentField;
            }
            set {
                this.modelSchoolCurrentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BaseChat_User {
        
        private System.Nullable<int> xBMField;
        
        private string xmField;
        
        private int userTypeField;
        
        private string yHDMField;
        
        private int jLBHField;
        
        private string menuIDField;
        
        private int useridField;
        
        private string realnameField;
        
        private string nicknameField;
        
        private string signatureField;
        
        private int systemiconField;
        
        private string usericonField;
        
        private string phoneField;
        
        private string emailField;
        
        private int integrlField;
        
        private int levelField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XBM {
            get {
                return this.xBMField;
            }
            set {
                this.xBMField = value;
            }
        }
        
        public string XM {
            get {
                return this.xmField;
            }
            set {
                this.xmField = value;
            }
        }
        
        public int UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        public string YHDM {
            get {
                return this.yHDMField;
            }
            set {
                this.yHDMField = value;
            }
        }
        
        public int JLBH {
            get {
                return this.jLBHField;
            }
            set {
                this.jLBHField = value;
            }
        }
        
        public string MenuID {
            get {
                return this.menuIDField;
            }
            set {
                this.menuIDField = value;
            }
        }
        
        public int userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        public string realname {
            get {
                return this.realnameField;
            }
            set {
                this.realnameField = value;
            }
        }
        
        public string nickname {
            get {
                return this.nicknameField;
            }
            set {
                this.nicknameField = value;
            }
        }
        
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        public int systemicon {
            get {
                return this.systemiconField;
            }
            set {
                this.systemiconField = value;
            }
        }
        
        public string usericon {
            get {
                return this.usericonField;
            }
            set {
                this.usericonField = value;
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public int integrl {
            get {
                return this.integrlField;
            }
            set {
                this.integrlField = value;
            }
        }
        
        public int level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_Schools {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string xXMCField;
        
        private string xXYWMCField;
        
        private string xXDZField;
        
        private string xXQHMField;
        
        private string sZDField;
        
        private string xXXZField;
        
        private string dZZFZRField;
        
        private string jXNYField;
        
        private string xQRField;
        
        private string xXZGBMField;
        
        private System.Nullable<int> xXBBMField;
        
        private string xXBBMCField;
        
        private System.Nullable<int> xXLBMField;
        
        private string xXLBMCField;
        
        private System.Nullable<int> sZDLBMField;
        
        private string sZDLBMCField;
        
        private System.Nullable<int> sZDJJSXMField;
        
        private string sZDJJSXMCField;
        
        private System.Nullable<int> sZDMZSXField;
        
        private System.Nullable<int> xXGDXZField;
        
        private System.Nullable<int> xXRXNLField;
        
        private System.Nullable<int> cZGDXZField;
        
        private System.Nullable<int> cZRXNLField;
        
        private System.Nullable<int> gZGDXZField;
        
        private string zJXYYMField;
        
        private string zJXYYMCField;
        
        private string fJXYYMField;
        
        private string fJXYYMCField;
        
        private string zSQYField;
        
        private string yZBMField;
        
        private string lXDHField;
        
        private string cZDHField;
        
        private string dZXXField;
        
        private string zYDZField;
        
        private string zZJGDMField;
        
        private string lSYGField;
        
        private System.Nullable<int> xXZTMField;
        
        private System.Nullable<int> xXSPLXDMField;
        
        private string xXSPLBMCField;
        
        private System.Nullable<System.DateTime> jLSJField;
        
        private string lRRZHField;
        
        private System.Nullable<System.DateTime> zHGXSJField;
        
        private string zHGXRZHField;
        
        public int JLBH {
            get {
                return this.jLBHField;
            }
            set {
                this.jLBHField = value;
            }
        }
        
        public string XXDM {
            get {
                return this.xXDMField;
            }
            set {
                this.xXDMField = value;
            }
        }
        
        public string XXMC {
            get {
                return this.xXMCField;
            }
            set {
                this.xXMCField = value;
            }
        }
        
        public string XXYWMC {
            get {
                return this.xXYWMCField;
            }
            set {
                this.xXYWMCField = value;
            }
        }
        
        public string XXDZ {
            get {
                return this.xXDZField;
            }
            set {
                this.xXDZField = value;
            }
        }
        
        public string XXQHM {
            get {
                return this.xXQHMField;
            }
            set {
                this.xXQHMField = value;
            }
        }
        
        public string SZD {
            get {
                return this.sZDField;
            }
            set {
                this.sZDField = value;
            }
        }
        
        public string XXXZ {
            get {
                return this.xXXZField;
            }
            set {
                this.xXXZField = value;
            }
        }
        
        public string DZZFZR {
            get {
                return this.dZZFZRField;
            }
            set {
                this.dZZFZRField = value;
            }
        }
        
        public string JXNY {
            get {
                return this.jXNYField;
            }
            set {
                this.jXNYField = value;
            }
        }
        
        public string XQR {
            get {
                return this.xQRField;
            }
            set {
                this.xQRField = value;
            }
        }
        
        public string XXZGBM {
            get {
                return this.xXZGBMField;
            }
            set {
                this.xXZGBMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXBBM {
            get {
                return this.xXBBMField;
            }
            set {
                this.xXBBMField = value;
            }
        }
        
        public string XXBBMC {
            get {
                return this.xXBBMCField;
            }
            set {
                this.xXBBMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXLBM {
            get {
                return this.xXLBMField;
            }
            set {
                this.xXLBMField = value;
            }
        }
        
        public string XXLBMC {
            get {
                return this.xXLBMCField;
            }
            set {
                this.xXLBMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SZDLBM {
            get {
                return this.sZDLBMField;
            }
            set {
                this.sZDLBMField = value;
            }
        }
        
        public string SZDLBMC {
            get {
                return this.sZDLBMCField;
            }
            set {
                this.sZDLBMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SZDJJSXM {
            get {
                return this.sZDJJSXMField;
            }
            set {
                this.sZDJJSXMField = value;
            }
        }
        
        public string SZDJJSXMC {
            get {
                return this.sZDJJSXMCField;
            }
            set {
                this.sZDJJSXMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SZDMZSX {
            get {
                return this.sZDMZSXField;
            }
            set {
                this.sZDMZSXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXGDXZ {
            get {
                return this.xXGDXZField;
            }
            set {
                this.xXGDXZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXRXNL {
            get {
                return this.xXRXNLField;
            }
            set {
                this.xXRXNLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CZGDXZ {
            get {
                return this.cZGDXZField;
            }
            set {
                this.cZGDXZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CZRXNL {
            get {
                return this.cZRXNLField;
            }
            set {
                this.cZRXNLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GZGDXZ {
            get {
                return this.gZGDXZField;
            }
            set {
                this.gZGDXZField = value;
            }
        }
        
        public string ZJXYYM {
            get {
                return this.zJXYYMField;
            }
            set {
                this.zJXYYMField = value;
            }
        }
        
        public string ZJXYYMC {
            get {
                return this.zJXYYMCField;
            }
            set {
                this.zJXYYMCField = value;
            }
        }
        
        public string FJXYYM {
            get {
                return this.fJXYYMField;
            }
            set {
                this.fJXYYMField = value;
            }
        }
        
        public string FJXYYMC {
            get {
                return this.fJXYYMCField;
            }
            set {
                this.fJXYYMCField = value;
            }
        }
        
        public string ZSQY {
            get {
                return this.zSQYField;
            }
            set {
                this.zSQYField = value;
            }
        }
        
        public string YZBM {
            get {
                return this.yZBMField;
            }
            set {
                this.yZBMField = value;
            }
        }
        
        public string LXDH {
            get {
                return this.lXDHField;
            }
            set {
                this.lXDHField = value;
            }
        }
        
        public string CZDH {
            get {
                return this.cZDHField;
            }
            set {
                this.cZDHField = value;
            }
        }
        
        public string DZXX {
            get {
                return this.dZXXField;
            }
            set {
                this.dZXXField = value;
            }
        }
        
        public string ZYDZ {
            get {
                return this.zYDZField;
            }
            set {
                this.zYDZField = value;
            }
        }
        
        public string ZZJGDM {
            get {
                return this.zZJGDMField;
            }
            set {
                this.zZJGDMField = value;
            }
        }
        
        public string LSYG {
            get {
                return this.lSYGField;
            }
            set {
                this.lSYGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXZTM {
            get {
                return this.xXZTMField;
            }
            set {
                this.xXZTMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXSPLXDM {
            get {
                return this.xXSPLXDMField;
            }
            set {
                this.xXSPLXDMField = value;
            }
        }
        
        public string XXSPLBMC {
            get {
                return this.xXSPLBMCField;
            }
            set {
                this.xXSPLBMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> JLSJ {
            get {
                return this.jLSJField;
            }
            set {
                this.jLSJField = value;
            }
        }
        
        public string LRRZH {
            get {
                return this.lRRZHField;
            }
            set {
                this.lRRZHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ZHGXSJ {
            get {
                return this.zHGXSJField;
            }
            set {
                this.zHGXSJField = value;
            }
        }
        
        public string ZHGXRZH {
            get {
                return this.zHGXRZHField;
            }
            set {
                this.zHGXRZHField = value;
            }
        }
    }
}
