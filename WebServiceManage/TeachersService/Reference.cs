namespace WebServiceManage.TeachersService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_Teachers {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string schoolNameField;
        
        private string jZGDMField;
        
        private string zGHField;
        
        private string kSHField;
        
        private string xmField;
        
        private string xMPYField;
        
        private string cYMField;
        
        private string sFZHField;
        
        private System.Nullable<System.DateTime> cSRQField;
        
        private string xBMField;
        
        private string xBMCField;
        
        private string mZMField;
        
        private string mZMCField;
        
        private string jKZKMField;
        
        private string jKZKMCField;
        
        private System.Nullable<int> xXMField;
        
        private string xXMCField;
        
        private string zJXYField;
        
        private System.Nullable<int> gATQMField;
        
        private string gATQMCField;
        
        private System.Nullable<int> hYZKMField;
        
        private string hYZKMCField;
        
        private string jGMField;
        
        private string jGMCField;
        
        private string cSDMField;
        
        private string cSDMCField;
        
        private string jTCSMField;
        
        private string jTCSMCField;
        
        private string bRCFMField;
        
        private string bRCFMCField;
        
        private string jTZZField;
        
        private string xZZField;
        
        private string hKSZDField;
        
        private System.Nullable<int> hKXZMField;
        
        private string hKXZMCField;
        
        private string wHCDMField;
        
        private string wHCDMCField;
        
        private string cJGZNYField;
        
        private string zZMMDMField;
        
        private string lXNYField;
        
        private string cJNYField;
        
        private string bZLBMField;
        
        private string dABHField;
        
        private string zpField;
        
        private string dAWBField;
        
        private string tXDZField;
        
        private string bZLBMCField;
        
        private string lXDHField;
        
        private string yZBMField;
        
        private string dZXXField;
        
        private string zYDZField;
        
        private string tcField;
        
        private string gWZYMField;
        
        private string gWZYMCField;
        
        private System.Nullable<int> xXTJZTMField;
        
        private System.Nullable<int> jZGZTField;
        
        private System.DateTime jLSJField;
        
        private string lRRZHField;
        
        private System.DateTime zHGXSJField;
        
        private string zHGXRZHField;
        
        private YView_CourseTeachers[] courseTeachersField;
        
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
        public string SchoolName {
            get {
                return this.schoolNameField;
            }
            set {
                this.schoolNameField = value;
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
        public string ZGH {
            get {
                return this.zGHField;
            }
            set {
                this.zGHField = value;
            }
        }
        
        /// <remarks/>
        public string KSH {
            get {
                return this.kSHField;
            }
            set {
                this.kSHField = value;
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
        public string XMPY {
            get {
                return this.xMPYField;
            }
            set {
                this.xMPYField = value;
            }
        }
        
        /// <remarks/>
        public string CYM {
            get {
                return this.cYMField;
            }
            set {
                this.cYMField = value;
            }
        }
        
        /// <remarks/>
        public string SFZH {
            get {
                return this.sFZHField;
            }
            set {
                this.sFZHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CSRQ {
            get {
                return this.cSRQField;
            }
            set {
                this.cSRQField = value;
            }
        }
        
        /// <remarks/>
        public string XBM {
            get {
                return this.xBMField;
            }
            set {
                this.xBMField = value;
            }
        }
        
        /// <remarks/>
        public string XBMC {
            get {
                return this.xBMCField;
            }
            set {
                this.xBMCField = value;
            }
        }
        
        /// <remarks/>
        public string MZM {
            get {
                return this.mZMField;
            }
            set {
                this.mZMField = value;
            }
        }
        
        /// <remarks/>
        public string MZMC {
            get {
                return this.mZMCField;
            }
            set {
                this.mZMCField = value;
            }
        }
        
        /// <remarks/>
        public string JKZKM {
            get {
                return this.jKZKMField;
            }
            set {
                this.jKZKMField = value;
            }
        }
        
        /// <remarks/>
        public string JKZKMC {
            get {
                return this.jKZKMCField;
            }
            set {
                this.jKZKMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXM {
            get {
                return this.xXMField;
            }
            set {
                this.xXMField = value;
            }
        }
        
        /// <remarks/>
        public string XXMC {
            get {
                return this.xXMCField;
            }
            set {
                this.xXMCField = value;
            }
        }
        
        /// <remarks/>
        public string ZJXY {
            get {
                return this.zJXYField;
            }
            set {
                this.zJXYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GATQM {
            get {
                return this.gATQMField;
            }
            set {
                this.gATQMField = value;
            }
        }
        
        /// <remarks/>
        public string GATQMC {
            get {
                return this.gATQMCField;
            }
            set {
                this.gATQMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> HYZKM {
            get {
                return this.hYZKMField;
            }
            set {
                this.hYZKMField = value;
            }
        }
        
        /// <remarks/>
        public string HYZKMC {
            get {
                return this.hYZKMCField;
            }
            set {
                this.hYZKMCField = value;
            }
        }
        
        /// <remarks/>
        public string JGM {
            get {
                return this.jGMField;
            }
            set {
                this.jGMField = value;
            }
        }
        
        /// <remarks/>
        public string JGMC {
            get {
                return this.jGMCField;
            }
            set {
                this.jGMCField = value;
            }
        }
        
        /// <remarks/>
        public string CSDM {
            get {
                return this.cSDMField;
            }
            set {
                this.cSDMField = value;
            }
        }
        
        /// <remarks/>
        public string CSDMC {
            get {
                return this.cSDMCField;
            }
            set {
                this.cSDMCField = value;
            }
        }
        
        /// <remarks/>
        public string JTCSM {
            get {
                return this.jTCSMField;
            }
            set {
                this.jTCSMField = value;
            }
        }
        
        /// <remarks/>
        public string JTCSMC {
            get {
                return this.jTCSMCField;
            }
            set {
                this.jTCSMCField = value;
            }
        }
        
        /// <remarks/>
        public string BRCFM {
            get {
                return this.bRCFMField;
            }
            set {
                this.bRCFMField = value;
            }
        }
        
        /// <remarks/>
        public string BRCFMC {
            get {
                return this.bRCFMCField;
            }
            set {
                this.bRCFMCField = value;
            }
        }
        
        /// <remarks/>
        public string JTZZ {
            get {
                return this.jTZZField;
            }
            set {
                this.jTZZField = value;
            }
        }
        
        /// <remarks/>
        public string XZZ {
            get {
                return this.xZZField;
            }
            set {
                this.xZZField = value;
            }
        }
        
        /// <remarks/>
        public string HKSZD {
            get {
                return this.hKSZDField;
            }
            set {
                this.hKSZDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> HKXZM {
            get {
                return this.hKXZMField;
            }
            set {
                this.hKXZMField = value;
            }
        }
        
        /// <remarks/>
        public string HKXZMC {
            get {
                return this.hKXZMCField;
            }
            set {
                this.hKXZMCField = value;
            }
        }
        
        /// <remarks/>
        public string WHCDM {
            get {
                return this.wHCDMField;
            }
            set {
                this.wHCDMField = value;
            }
        }
        
        /// <remarks/>
        public string WHCDMC {
            get {
                return this.wHCDMCField;
            }
            set {
                this.wHCDMCField = value;
            }
        }
        
        /// <remarks/>
        public string CJGZNY {
            get {
                return this.cJGZNYField;
            }
            set {
                this.cJGZNYField = value;
            }
        }
        
        /// <remarks/>
        public string ZZMMDM {
            get {
                return this.zZMMDMField;
            }
            set {
                this.zZMMDMField = value;
            }
        }
        
        /// <remarks/>
        public string LXNY {
            get {
                return this.lXNYField;
            }
            set {
                this.lXNYField = value;
            }
        }
        
        /// <remarks/>
        public string CJNY {
            get {
                return this.cJNYField;
            }
            set {
                this.cJNYField = value;
            }
        }
        
        /// <remarks/>
        public string BZLBM {
            get {
                return this.bZLBMField;
            }
            set {
                this.bZLBMField = value;
            }
        }
        
        /// <remarks/>
        public string DABH {
            get {
                return this.dABHField;
            }
            set {
                this.dABHField = value;
            }
        }
        
        /// <remarks/>
        public string ZP {
            get {
                return this.zpField;
            }
            set {
                this.zpField = value;
            }
        }
        
        /// <remarks/>
        public string DAWB {
            get {
                return this.dAWBField;
            }
            set {
                this.dAWBField = value;
            }
        }
        
        /// <remarks/>
        public string TXDZ {
            get {
                return this.tXDZField;
            }
            set {
                this.tXDZField = value;
            }
        }
        
        /// <remarks/>
        public string BZLBMC {
            get {
                return this.bZLBMCField;
            }
            set {
                this.bZLBMCField = value;
            }
        }
        
        /// <remarks/>
        public string LXDH {
            get {
                return this.lXDHField;
            }
            set {
                this.lXDHField = value;
            }
        }
        
        /// <remarks/>
        public string YZBM {
            get {
                return this.yZBMField;
            }
            set {
                this.yZBMField = value;
            }
        }
        
        /// <remarks/>
        public string DZXX {
            get {
                return this.dZXXField;
            }
            set {
                this.dZXXField = value;
            }
        }
        
        /// <remarks/>
        public string ZYDZ {
            get {
                return this.zYDZField;
            }
            set {
                this.zYDZField = value;
            }
        }
        
        /// <remarks/>
        public string TC {
            get {
                return this.tcField;
            }
            set {
                this.tcField = value;
            }
        }
        
        /// <remarks/>
        public string GWZYM {
            get {
                return this.gWZYMField;
            }
            set {
                this.gWZYMField = value;
            }
        }
        
        /// <remarks/>
        public string GWZYMC {
            get {
                return this.gWZYMCField;
            }
            set {
                this.gWZYMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXTJZTM {
            get {
                return this.xXTJZTMField;
            }
            set {
                this.xXTJZTMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> JZGZT {
            get {
                return this.jZGZTField;
            }
            set {
                this.jZGZTField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime JLSJ {
            get {
                return this.jLSJField;
            }
            set {
                this.jLSJField = value;
            }
        }
        
        /// <remarks/>
        public string LRRZH {
            get {
                return this.lRRZHField;
            }
            set {
                this.lRRZHField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ZHGXSJ {
            get {
                return this.zHGXSJField;
            }
            set {
                this.zHGXSJField = value;
            }
        }
        
        /// <remarks/>
        public string ZHGXRZH {
            get {
                return this.zHGXRZHField;
            }
            set {
                this.zHGXRZHField = value;
            }
        }
        
        /// <remarks/>
        public YView_CourseTeachers[] CourseTeachers {
            get {
                return this.courseTeachersField;
            }
            set {
                this.courseTeachersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_CourseTeachers {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private System.Nullable<int> xNDMField;
        
        private string jZGDMField;
        
        private string xmField;
        
        private System.Nullable<int> nJDMField;
        
        private string nJMCField;
        
        private string gradeClassNameField;
        
        private System.Nullable<int> xQDMField;
        
        private string xQMCField;
        
        private System.Nullable<int> bhField;
        
        private string bJMCField;
        
        private System.Nullable<int> kCHField;
        
        private string kCMCField;
        
        private System.Nullable<System.DateTime> rKQSNYField;
        
        private System.Nullable<System.DateTime> rKZZNYField;
        
        private System.Nullable<int> rKZXSField;
        
        private System.Nullable<int> rKXDMField;
        
        private string rKXDMCField;
        
        private System.Nullable<int> rKJSMField;
        
        private string rKJSMCField;
        
        private System.Nullable<int> sKRSField;
        
        private System.Nullable<int> rKZTDMField;
        
        private string rKZTMCField;
        
        private System.Nullable<System.DateTime> jLSJField;
        
        private System.Nullable<int> rKLBField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XNDM {
            get {
                return this.xNDMField;
            }
            set {
                this.xNDMField = value;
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
        public System.Nullable<int> XQDM {
            get {
                return this.xQDMField;
            }
            set {
                this.xQDMField = value;
            }
        }
        
        /// <remarks/>
        public string XQMC {
            get {
                return this.xQMCField;
            }
            set {
                this.xQMCField = value;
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
        public System.Nullable<int> KCH {
            get {
                return this.kCHField;
            }
            set {
                this.kCHField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RKQSNY {
            get {
                return this.rKQSNYField;
            }
            set {
                this.rKQSNYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RKZZNY {
            get {
                return this.rKZZNYField;
            }
            set {
                this.rKZZNYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RKZXS {
            get {
                return this.rKZXSField;
            }
            set {
                this.rKZXSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RKXDM {
            get {
                return this.rKXDMField;
            }
            set {
                this.rKXDMField = value;
            }
        }
        
        /// <remarks/>
        public string RKXDMC {
            get {
                return this.rKXDMCField;
            }
            set {
                this.rKXDMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RKJSM {
            get {
                return this.rKJSMField;
            }
            set {
                this.rKJSMField = value;
            }
        }
        
        /// <remarks/>
        public string RKJSMC {
            get {
                return this.rKJSMCField;
            }
            set {
                this.rKJSMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SKRS {
            get {
                return this.sKRSField;
            }
            set {
                this.sKRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RKZTDM {
            get {
                return this.rKZTDMField;
            }
            set {
                this.rKZTDMField = value;
            }
        }
        
        /// <remarks/>
        public string RKZTMC {
            get {
                return this.rKZTMCField;
            }
            set {
                this.rKZTMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> JLSJ {
            get {
                return this.jLSJField;
            }
            set {
                this.jLSJField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PagerModel {
        
        private int countField;
        
        private System.Data.DataSet mDataSetField;
        
        /// <remarks/>
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet MDataSet {
            get {
                return this.mDataSetField;
            }
            set {
                this.mDataSetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class W_ChatStudentsTeachers {
        
        private string xmField;
        
        private string xXDMField;
        
        private System.Nullable<int> bhField;
        
        private System.Nullable<int> nJDMField;
        
        private System.Nullable<int> xNDMField;
        
        private string xXQHMField;
        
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
        public string XXDM {
            get {
                return this.xXDMField;
            }
            set {
                this.xXDMField = value;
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
        public System.Nullable<int> XNDM {
            get {
                return this.xNDMField;
            }
            set {
                this.xNDMField = value;
            }
        }
        
        /// <remarks/>
        public string XXQHM {
            get {
                return this.xXQHMField;
            }
            set {
                this.xXQHMField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_TeacherFamily {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string jZGDMField;
        
        private string gXMField;
        
        private string xmField;
        
        private string dwField;
        
        private string zYMField;
        
        private string gZDWField;
        
        private string zYJSZWMField;
        
        private string zWJBMField;
        
        private string zZMMMField;
        
        private string lXDHField;
        
        private System.Nullable<int> hYZKMField;
        
        private string qJDMField;
        
        private System.Nullable<int> jLZTField;
        
        private System.DateTime jLSJField;
        
        private string lRRZHField;
        
        private System.DateTime zHGXSJField;
        
        private string zHGXRZHField;
        
        private string jTGXMCField;
        
        private string zYFLMCField;
        
        private string zYJSZWMCField;
        
        private string gBZWJBMCField;
        
        private string hYZKMCField;
        
        private string mcField;
        
        private string gBMCField;
        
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
        public string JZGDM {
            get {
                return this.jZGDMField;
            }
            set {
                this.jZGDMField = value;
            }
        }
        
        /// <remarks/>
        public string GXM {
            get {
                return this.gXMField;
            }
            set {
                this.gXMField = value;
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
        public string DW {
            get {
                return this.dwField;
            }
            set {
                this.dwField = value;
            }
        }
        
        /// <remarks/>
        public string ZYM {
            get {
                return this.zYMField;
            }
            set {
                this.zYMField = value;
            }
        }
        
        /// <remarks/>
        public string GZDW {
            get {
                return this.gZDWField;
            }
            set {
                this.gZDWField = value;
            }
        }
        
        /// <remarks/>
        public string ZYJSZWM {
            get {
                return this.zYJSZWMField;
            }
            set {
                this.zYJSZWMField = value;
            }
        }
        
        /// <remarks/>
        public string ZWJBM {
            get {
                return this.zWJBMField;
            }
            set {
                this.zWJBMField = value;
            }
        }
        
        /// <remarks/>
        public string ZZMMM {
            get {
                return this.zZMMMField;
            }
            set {
                this.zZMMMField = value;
            }
        }
        
        /// <remarks/>
        public string LXDH {
            get {
                return this.lXDHField;
            }
            set {
                this.lXDHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> HYZKM {
            get {
                return this.hYZKMField;
            }
            set {
                this.hYZKMField = value;
            }
        }
        
        /// <remarks/>
        public string QJDM {
            get {
                return this.qJDMField;
            }
            set {
                this.qJDMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> JLZT {
            get {
                return this.jLZTField;
            }
            set {
                this.jLZTField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime JLSJ {
            get {
                return this.jLSJField;
            }
            set {
                this.jLSJField = value;
            }
        }
        
        /// <remarks/>
        public string LRRZH {
            get {
                return this.lRRZHField;
            }
            set {
                this.lRRZHField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ZHGXSJ {
            get {
                return this.zHGXSJField;
            }
            set {
                this.zHGXSJField = value;
            }
        }
        
        /// <remarks/>
        public string ZHGXRZH {
            get {
                return this.zHGXRZHField;
            }
            set {
                this.zHGXRZHField = value;
            }
        }
        
        /// <remarks/>
        public string JTGXMC {
            get {
                return this.jTGXMCField;
            }
            set {
                this.jTGXMCField = value;
            }
        }
        
        /// <remarks/>
        public string ZYFLMC {
            get {
                return this.zYFLMCField;
            }
            set {
                this.zYFLMCField = value;
            }
        }
        
        /// <remarks/>
        public string ZYJSZWMC {
            get {
                return this.zYJSZWMCField;
            }
            set {
                this.zYJSZWMCField = value;
            }
        }
        
        /// <remarks/>
        public string GBZWJBMC {
            get {
                return this.gBZWJBMCField;
            }
            set {
                this.gBZWJBMCField = value;
            }
        }
        
        /// <remarks/>
        public string HYZKMC {
            get {
                return this.hYZKMCField;
            }
            set {
                this.hYZKMCField = value;
            }
        }
        
        /// <remarks/>
        public string MC {
            get {
                return this.mcField;
            }
            set {
                this.mcField = value;
            }
        }
        
        /// <remarks/>
        public string GBMC {
            get {
                return this.gBMCField;
            }
            set {
                this.gBMCField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_TeacherSpouse {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string jZGDMField;
        
        private string pOXMField;
        
        private string pOXBMField;
        
        private System.Nullable<System.DateTime> pOCSRQField;
        
        private string pOMZMField;
        
        private string pOHKDZField;
        
        private string pOZZMMMField;
        
        private string pOWHCDMField;
        
        private string pOXWMField;
        
        private System.Nullable<int> pOGATQMField;
        
        private string pOGZDWField;
        
        private string pOGZDWQHMField;
        
        private System.Nullable<System.DateTime> pOCJGZNYField;
        
        private string pOLXDHField;
        
        private string pOYZBMField;
        
        private string pOJSZWMField;
        
        private string pOZWJBMField;
        
        private string pODZZWField;
        
        private string pOSHJZMField;
        
        private System.Nullable<decimal> pOGZZEField;
        
        private System.Nullable<int> jTRKField;
        
        private System.Nullable<int> zNRSField;
        
        private System.Nullable<int> fYRKSField;
        
        private System.Nullable<int> jLZTField;
        
        private System.DateTime jLSJField;
        
        private string lRRZHField;
        
        private System.DateTime zHGXSJField;
        
        private string zHGXRZHField;
        
        private string xBMCField;
        
        private string mZMCField;
        
        private string mcField;
        
        private string gATQMCField;
        
        private string xWMCField;
        
        private string wHCDMCField;
        
        private string sHJZMCField;
        
        private string gBZWJBMCField;
        
        private string zYJSZWMCField;
        
        private string pOGZDWQMCField;
        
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
        public string JZGDM {
            get {
                return this.jZGDMField;
            }
            set {
                this.jZGDMField = value;
            }
        }
        
        /// <remarks/>
        public string POXM {
            get {
                return this.pOXMField;
            }
            set {
                this.pOXMField = value;
            }
        }
        
        /// <remarks/>
        public string POXBM {
            get {
                return this.pOXBMField;
            }
            set {
                this.pOXBMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> POCSRQ {
            get {
                return this.pOCSRQField;
            }
            set {
                this.pOCSRQField = value;
            }
        }
        
        /// <remarks/>
        public string POMZM {
            get {
                return this.pOMZMField;
            }
            set {
                this.pOMZMField = value;
            }
        }
        
        /// <remarks/>
        public string POHKDZ {
            get {
                return this.pOHKDZField;
            }
            set {
                this.pOHKDZField = value;
            }
        }
        
        /// <remarks/>
        public string POZZMMM {
            get {
                return this.pOZZMMMField;
            }
            set {
                this.pOZZMMMField = value;
            }
        }
        
        /// <remarks/>
        public string POWHCDM {
            get {
                return this.pOWHCDMField;
            }
            set {
                this.pOWHCDMField = value;
            }
        }
        
        /// <remarks/>
        public string POXWM {
            get {
                return this.pOXWMField;
            }
            set {
                this.pOXWMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> POGATQM {
            get {
                return this.pOGATQMField;
            }
            set {
                this.pOGATQMField = value;
            }
        }
        
        /// <remarks/>
        public string POGZDW {
            get {
                return this.pOGZDWField;
            }
            set {
                this.pOGZDWField = value;
            }
        }
        
        /// <remarks/>
        public string POGZDWQHM {
            get {
                return this.pOGZDWQHMField;
            }
            set {
                this.pOGZDWQHMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> POCJGZNY {
            get {
                return this.pOCJGZNYField;
            }
            set {
                this.pOCJGZNYField = value;
            }
        }
        
        /// <remarks/>
        public string POLXDH {
            get {
                return this.pOLXDHField;
            }
            set {
                this.pOLXDHField = value;
            }
        }
        
        /// <remarks/>
        public string POYZBM {
            get {
                return this.pOYZBMField;
            }
            set {
                this.pOYZBMField = value;
            }
        }
        
        /// <remarks/>
        public string POJSZWM {
            get {
                return this.pOJSZWMField;
            }
            set {
                this.pOJSZWMField = value;
            }
        }
        
        /// <remarks/>
        public string POZWJBM {
            get {
                return this.pOZWJBMField;
            }
            set {
                this.pOZWJBMField = value;
            }
        }
        
        /// <remarks/>
        public string PODZZW {
            get {
                return this.pODZZWField;
            }
            set {
                this.pODZZWField = value;
            }
        }
        
        /// <remarks/>
        public string POSHJZM {
            get {
                return this.pOSHJZMField;
            }
            set {
                this.pOSHJZMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> POGZZE {
            get {
                return this.pOGZZEField;
            }
            set {
                this.pOGZZEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> JTRK {
            get {
                return this.jTRKField;
            }
            set {
                this.jTRKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ZNRS {
            get {
                return this.zNRSField;
            }
            set {
                this.zNRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FYRKS {
            get {
                return this.fYRKSField;
            }
            set {
                this.fYRKSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> JLZT {
            get {
                return this.jLZTField;
            }
            set {
                this.jLZTField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime JLSJ {
            get {
                return this.jLSJField;
            }
            set {
                this.jLSJField = value;
            }
        }
        
        /// <remarks/>
        public string LRRZH {
            get {
                return this.lRRZHField;
            }
            set {
                this.lRRZHField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ZHGXSJ {
            get {
                return this.zHGXSJField;
            }
            set {
                this.zHGXSJField = value;
            }
        }
        
        /// <remarks/>
        public string ZHGXRZH {
            get {
                return this.zHGXRZHField;
            }
            set {
                this.zHGXRZHField = value;
            }
        }
        
        /// <remarks/>
        public string XBMC {
            get {
                return this.xBMCField;
            }
            set {
                this.xBMCField = value;
            }
        }
        
        /// <remarks/>
        public string MZMC {
            get {
                return this.mZMCField;
            }
            set {
                this.mZMCField = value;
            }
        }
        
        /// <remarks/>
        public string MC {
            get {
                return this.mcField;
            }
            set {
                this.mcField = value;
            }
        }
        
        /// <remarks/>
        public string GATQMC {
            get {
                return this.gATQMCField;
            }
            set {
                this.gATQMCField = value;
            }
        }
        
        /// <remarks/>
        public string XWMC {
            get {
                return this.xWMCField;
            }
            set {
                this.xWMCField = value;
            }
        }
        
        /// <remarks/>
        public string WHCDMC {
            get {
                return this.wHCDMCField;
            }
            set {
                this.wHCDMCField = value;
            }
        }
        
        /// <remarks/>
        public string SHJZMC {
            get {
                return this.sHJZMCField;
            }
            set {
                this.sHJZMCField = value;
            }
        }
        
        /// <remarks/>
        public string GBZWJBMC {
            get {
                return this.gBZWJBMCField;
            }
            set {
                this.gBZWJBMCField = value;
            }
        }
        
        /// <remarks/>
        public string ZYJSZWMC {
            get {
                return this.zYJSZWMCField;
            }
            set {
                this.zYJSZWMCField = value;
            }
        }
        
        /// <remarks/>
        public string POGZDWQMC {
            get {
                return this.pOGZDWQMCField;
            }
            set {
                this.pOGZDWQMCField = value;
            }
        }
    }
}
