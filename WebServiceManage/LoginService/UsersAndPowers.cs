#pragma warning disable 1591

namespace WebServiceManage.LoginService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class YView_ChatStudentsUser {
        
        private System.Nullable<int> xBMField;
        
        private string xhField;
        
        private string xmField;
        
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
        
        private string xSDMField;
        
        private System.Nullable<int> bhField;
        
        private string bJMCField;
        
        private System.Nullable<int> nJDMField;
        
        private System.Nullable<int> bJZTField;
        
        private string nJMCField;
        
        private string gradeClassNameField;
        
        private System.Nullable<int> xNDMField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XBM {
            get {
                return this.xBMField;
            }
            set {
                this.xBMField = value;
            }
        }
        
        /// <remarks/>
        public string XH {
            get {
                return this.xhField;
            }
            set {
                this.xhField = value;
            }
        }
        
        /// <remarks/>
        public string XM {
            get {
                return this.xmField;
            }
            set {
                this.xmField = value;
            }
        }
        
        /// <remarks/>
        public int userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        /// <remarks/>
        public string realname {
            get {
                return this.realnameField;
            }
            set {
                this.realnameField = value;
            }
        }
        
        /// <remarks/>
        public string nickname {
            get {
                return this.nicknameField;
            }
            set {
                this.nicknameField = value;
            }
        }
        
        /// <remarks/>
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> systemicon {
            get {
                return this.systemiconField;
            }
            set {
                this.systemiconField = value;
            }
        }
        
        /// <remarks/>
        public string usericon {
            get {
                return this.usericonField;
            }
            set {
                this.usericonField = value;
            }
        }
        
        /// <remarks/>
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> integrl {
            get {
                return this.integrlField;
            }
            set {
                this.integrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public string XXDM {
            get {
                return this.xXDMField;
            }
            set {
                this.xXDMField = value;
            }
        }
        
        /// <remarks/>
        public string XSDM {
            get {
                return this.xSDMField;
            }
            set {
                this.xSDMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BH {
            get {
                return this.bhField;
            }
            set {
                this.bhField = value;
            }
        }
        
        /// <remarks/>
        public string BJMC {
            get {
                return this.bJMCField;
            }
            set {
                this.bJMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NJDM {
            get {
                return this.nJDMField;
            }
            set {
                this.nJDMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BJZT {
            get {
                return this.bJZTField;
            }
            set {
                this.bJZTField = value;
            }
        }
        
        /// <remarks/>
        public string NJMC {
            get {
                return this.nJMCField;
            }
            set {
                this.nJMCField = value;
            }
        }
        
        /// <remarks/>
        public string GradeClassName {
            get {
                return this.gradeClassNameField;
            }
            set {
                this.gradeClassNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XNDM {
            get {
                return this.xNDMField;
            }
            set {
                this.xNDMField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class YView_ChatTeachersUser {
        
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
        
        private System.Nullable<int> bhField;
        
        private System.Nullable<int> kCHField;
        
        private System.Nullable<int> rKLBField;
        
        private string kCMCField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XBM {
            get {
                return this.xBMField;
            }
            set {
                this.xBMField = value;
            }
        }
        
        /// <remarks/>
        public int userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        /// <remarks/>
        public string realname {
            get {
                return this.realnameField;
            }
            set {
                this.realnameField = value;
            }
        }
        
        /// <remarks/>
        public string nickname {
            get {
                return this.nicknameField;
            }
            set {
                this.nicknameField = value;
            }
        }
        
        /// <remarks/>
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> systemicon {
            get {
                return this.systemiconField;
            }
            set {
                this.systemiconField = value;
            }
        }
        
        /// <remarks/>
        public string usericon {
            get {
                return this.usericonField;
            }
            set {
                this.usericonField = value;
            }
        }
        
        /// <remarks/>
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> integrl {
            get {
                return this.integrlField;
            }
            set {
                this.integrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public string XXDM {
            get {
                return this.xXDMField;
            }
            set {
                this.xXDMField = value;
            }
        }
        
        /// <remarks/>
        public string JZGDM {
            get {
                return this.jZGDMField;
            }
            set {
                this.jZGDMField = value;
            }
        }
        
        /// <remarks/>
        public string XM {
            get {
                return this.xmField;
            }
            set {
                this.xmField = value;
            }
        }
        
        /// <remarks/>
        public string ZGH {
            get {
                return this.zGHField;
            }
            set {
                this.zGHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BH {
            get {
                return this.bhField;
            }
            set {
                this.bhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> KCH {
            get {
                return this.kCHField;
            }
            set {
                this.kCHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RKLB {
            get {
                return this.rKLBField;
            }
            set {
                this.rKLBField = value;
            }
        }
        
        /// <remarks/>
        public string KCMC {
            get {
                return this.kCMCField;
            }
            set {
                this.kCMCField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class YBase_CurrentSchool {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private int xNBHField;
        
        private int xQBHField;
        
        /// <remarks/>
        public int JLBH {
            get {
                return this.jLBHField;
            }
            set {
                this.jLBHField = value;
            }
        }
        
        /// <remarks/>
        public string XXDM {
            get {
                return this.xXDMField;
            }
            set {
                this.xXDMField = value;
            }
        }
        
        /// <remarks/>
        public int XNBH {
            get {
                return this.xNBHField;
            }
            set {
                this.xNBHField = value;
            }
        }
        
        /// <remarks/>
        public int XQBH {
            get {
                return this.xQBHField;
            }
            set {
                this.xQBHField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PowerModel {
        
        private string containerField;
        
        private string controlField;
        
        private bool isHaveField;
        
        /// <remarks/>
        public string Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        /// <remarks/>
        public string Control {
            get {
                return this.controlField;
            }
            set {
                this.controlField = value;
            }
        }
        
        /// <remarks/>
        public bool IsHave {
            get {
                return this.isHaveField;
            }
            set {
                this.isHaveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlInclude(typeof(TPR_Power))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PR_Power {
        
        private int idField;
        
        private string imageUrlField;
        
        private string keyField;
        
        private string appkeyField;
        
        private string entryURLField;
        
        private string upKEYField;
        
        private string powerTypeKEYField;
        
        private string remarkField;
        
        private string powerNameField;
        
        private string back1Field;
        
        private string back2Field;
        
        private string back3Field;
        
        private int orderIndexField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }
        
        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string Appkey {
            get {
                return this.appkeyField;
            }
            set {
                this.appkeyField = value;
            }
        }
        
        /// <remarks/>
        public string EntryURL {
            get {
                return this.entryURLField;
            }
            set {
                this.entryURLField = value;
            }
        }
        
        /// <remarks/>
        public string UpKEY {
            get {
                return this.upKEYField;
            }
            set {
                this.upKEYField = value;
            }
        }
        
        /// <remarks/>
        public string PowerTypeKEY {
            get {
                return this.powerTypeKEYField;
            }
            set {
                this.powerTypeKEYField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string PowerName {
            get {
                return this.powerNameField;
            }
            set {
                this.powerNameField = value;
            }
        }
        
        /// <remarks/>
        public string Back1 {
            get {
                return this.back1Field;
            }
            set {
                this.back1Field = value;
            }
        }
        
        /// <remarks/>
        public string Back2 {
            get {
                return this.back2Field;
            }
            set {
                this.back2Field = value;
            }
        }
        
        /// <remarks/>
        public string Back3 {
            get {
                return this.back3Field;
            }
            set {
                this.back3Field = value;
            }
        }
        
        /// <remarks/>
        public int OrderIndex {
            get {
                return this.orderIndexField;
            }
            set {
                this.orderIndexField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TPR_Power : PR_Power {
        
        private bool ishaveField;
        
        /// <remarks/>
        public bool Ishave {
            get {
                return this.ishaveField;
            }
            set {
                this.ishaveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserBaseModel {
        
        private TPR_Power[] tpr_PowerField;
        
        private PowerModel[] powerModelField;
        
        private Chat_ClassStudents[] modelListClassStudentsField;
        
        private UserType userTypeField;
        
        private object loginIndexModelField;
        
        private BaseChat_User modelListChatUserField;
        
        private YView_Schools modelSchoolField;
        
        private YBase_CurrentSchool modelSchoolCurrentField;
        
        private YView_Students[] modelListStudentsField;
        
        private YView_Teachers[] modelListTeachersField;
        
        /// <remarks/>
        public TPR_Power[] Tpr_Power {
            get {
                return this.tpr_PowerField;
            }
            set {
                this.tpr_PowerField = value;
            }
        }
        
        /// <remarks/>
        public PowerModel[] PowerModel {
            get {
                return this.powerModelField;
            }
            set {
                this.powerModelField = value;
            }
        }
        
        /// <remarks/>
        public Chat_ClassStudents[] ModelListClassStudents {
            get {
                return this.modelListClassStudentsField;
            }
            set {
                this.modelListClassStudentsField = value;
            }
        }
        
        /// <remarks/>
        public UserType UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        /// <remarks/>
        public object LoginIndexModel {
            get {
                return this.loginIndexModelField;
            }
            set {
                this.loginIndexModelField = value;
            }
        }
        
        /// <remarks/>
        public BaseChat_User ModelListChatUser {
            get {
                return this.modelListChatUserField;
            }
            set {
                this.modelListChatUserField = value;
            }
        }
        
        /// <remarks/>
        public YView_Schools ModelSchool {
            get {
                return this.modelSchoolField;
            }
            set {
                this.modelSchoolField = value;
            }
        }
        
        /// <remarks/>
        public YBase_CurrentSchool ModelSchoolCurrent {
            get {
                return this.modelSchoolCurrentField;
            }
            set {
                this.modelSchoolCurrentField = value;
            }
        }
        
        /// <remarks/>
        public YView_Students[] ModelListStudents {
            get {
                return this.modelListStudentsField;
            }
            set {
                this.modelListStudentsField = value;
            }
        }
        
        /// <remarks/>
        public YView_Teachers[] ModelListTeachers {
            get {
                return this.modelListTeachersField;
            }
            set {
                this.modelListTeachersField = value;
            }
        }
    }
}

#pragma warning restore 1591
