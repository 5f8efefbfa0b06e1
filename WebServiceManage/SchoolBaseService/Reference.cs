namespace WebServiceManage.SchoolBaseService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YBase_SchoolYear {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string xNMCField;
        
        private System.Nullable<System.DateTime> xNQSRQField;
        
        private System.Nullable<System.DateTime> xNJSRQField;
        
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
        public string XNMC {
            get {
                return this.xNMCField;
            }
            set {
                this.xNMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> XNQSRQ {
            get {
                return this.xNQSRQField;
            }
            set {
                this.xNQSRQField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> XNJSRQ {
            get {
                return this.xNJSRQField;
            }
            set {
                this.xNJSRQField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_TeachersTimetable {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private int nJDMField;
        
        private int bhField;
        
        private int xqField;
        
        private string jZGDMField;
        
        private int kCHField;
        
        private int xhField;
        
        private string kCMCField;
        
        private string xXMCField;
        
        private string bJMCField;
        
        private string nJMCField;
        
        private string xmField;
        
        private string xQMCField;
        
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
        public int NJDM {
            get {
                return this.nJDMField;
            }
            set {
                this.nJDMField = value;
            }
        }
        
        /// <remarks/>
        public int BH {
            get {
                return this.bhField;
            }
            set {
                this.bhField = value;
            }
        }
        
        /// <remarks/>
        public int XQ {
            get {
                return this.xqField;
            }
            set {
                this.xqField = value;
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
        public int KCH {
            get {
                return this.kCHField;
            }
            set {
                this.kCHField = value;
            }
        }
        
        /// <remarks/>
        public int XH {
            get {
                return this.xhField;
            }
            set {
                this.xhField = value;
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
        public string XXMC {
            get {
                return this.xXMCField;
            }
            set {
                this.xXMCField = value;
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
        public string NJMC {
            get {
                return this.nJMCField;
            }
            set {
                this.nJMCField = value;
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
        public string XQMC {
            get {
                return this.xQMCField;
            }
            set {
                this.xQMCField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_SchoolGradeClass {
        
        private string cassHeadField;
        
        private int jLBHField;
        
        private string xXDMField;
        
        private System.Nullable<int> xNDMField;
        
        private int nJDMField;
        
        private System.Nullable<int> bhField;
        
        private System.Nullable<System.DateTime> jLSJField;
        
        private bool bJZTField;
        
        private string xNMCField;
        
        private string nJMCField;
        
        private string bJMCField;
        
        private string gradeClassNameField;
        
        private System.Nullable<int> nJSXField;
        
        private int bJSXField;
        
        private System.DateTime jBNYField;
        
        private System.Nullable<int> bJZTDMField;
        
        private string remarkField;
        
        /// <remarks/>
        public string CassHead {
            get {
                return this.cassHeadField;
            }
            set {
                this.cassHeadField = value;
            }
        }
        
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
        public int NJDM {
            get {
                return this.nJDMField;
            }
            set {
                this.nJDMField = value;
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
        public System.Nullable<System.DateTime> JLSJ {
            get {
                return this.jLSJField;
            }
            set {
                this.jLSJField = value;
            }
        }
        
        /// <remarks/>
        public bool BJZT {
            get {
                return this.bJZTField;
            }
            set {
                this.bJZTField = value;
            }
        }
        
        /// <remarks/>
        public string XNMC {
            get {
                return this.xNMCField;
            }
            set {
                this.xNMCField = value;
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
        public string BJMC {
            get {
                return this.bJMCField;
            }
            set {
                this.bJMCField = value;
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
        public System.Nullable<int> NJSX {
            get {
                return this.nJSXField;
            }
            set {
                this.nJSXField = value;
            }
        }
        
        /// <remarks/>
        public int BJSX {
            get {
                return this.bJSXField;
            }
            set {
                this.bJSXField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime JBNY {
            get {
                return this.jBNYField;
            }
            set {
                this.jBNYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BJZTDM {
            get {
                return this.bJZTDMField;
            }
            set {
                this.bJZTDMField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YBase_Term {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private System.Nullable<int> xQDMField;
        
        private string xQMCField;
        
        private System.Nullable<System.DateTime> jLSJField;
        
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
        public System.Nullable<System.DateTime> JLSJ {
            get {
                return this.jLSJField;
            }
            set {
                this.jLSJField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YBase_Grade {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string nJMCField;
        
        private System.Nullable<int> nJSXField;
        
        private System.Nullable<System.DateTime> jLSJField;
        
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
        public string NJMC {
            get {
                return this.nJMCField;
            }
            set {
                this.nJMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NJSX {
            get {
                return this.nJSXField;
            }
            set {
                this.nJSXField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YBase_School {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string xXMCField;
        
        private string xXYWMCField;
        
        private string xXDZField;
        
        private string xXQHMField;
        
        private string xXXZField;
        
        private string dZZFZRField;
        
        private System.Nullable<System.DateTime> jXNYField;
        
        private string xQRField;
        
        private string xXZGBMField;
        
        private System.Nullable<int> xXBBMField;
        
        private System.Nullable<int> xXLBMField;
        
        private System.Nullable<int> sZDLBMField;
        
        private System.Nullable<int> sZDJJSXMField;
        
        private System.Nullable<int> sZDMZSXField;
        
        private System.Nullable<int> xXGDXZField;
        
        private System.Nullable<int> xXRXNLField;
        
        private System.Nullable<int> cZGDXZField;
        
        private System.Nullable<int> cZRXNLField;
        
        private System.Nullable<int> gZGDXZField;
        
        private string zJXYYMField;
        
        private string fJXYYMField;
        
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
        
        private System.Nullable<System.DateTime> jLSJField;
        
        private string lRRZHField;
        
        private System.Nullable<System.DateTime> zHGXSJField;
        
        private string zHGXRZHField;
        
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
        public string XXMC {
            get {
                return this.xXMCField;
            }
            set {
                this.xXMCField = value;
            }
        }
        
        /// <remarks/>
        public string XXYWMC {
            get {
                return this.xXYWMCField;
            }
            set {
                this.xXYWMCField = value;
            }
        }
        
        /// <remarks/>
        public string XXDZ {
            get {
                return this.xXDZField;
            }
            set {
                this.xXDZField = value;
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
        
        /// <remarks/>
        public string XXXZ {
            get {
                return this.xXXZField;
            }
            set {
                this.xXXZField = value;
            }
        }
        
        /// <remarks/>
        public string DZZFZR {
            get {
                return this.dZZFZRField;
            }
            set {
                this.dZZFZRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> JXNY {
            get {
                return this.jXNYField;
            }
            set {
                this.jXNYField = value;
            }
        }
        
        /// <remarks/>
        public string XQR {
            get {
                return this.xQRField;
            }
            set {
                this.xQRField = value;
            }
        }
        
        /// <remarks/>
        public string XXZGBM {
            get {
                return this.xXZGBMField;
            }
            set {
                this.xXZGBMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXBBM {
            get {
                return this.xXBBMField;
            }
            set {
                this.xXBBMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXLBM {
            get {
                return this.xXLBMField;
            }
            set {
                this.xXLBMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SZDLBM {
            get {
                return this.sZDLBMField;
            }
            set {
                this.sZDLBMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SZDJJSXM {
            get {
                return this.sZDJJSXMField;
            }
            set {
                this.sZDJJSXMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SZDMZSX {
            get {
                return this.sZDMZSXField;
            }
            set {
                this.sZDMZSXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXGDXZ {
            get {
                return this.xXGDXZField;
            }
            set {
                this.xXGDXZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXRXNL {
            get {
                return this.xXRXNLField;
            }
            set {
                this.xXRXNLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CZGDXZ {
            get {
                return this.cZGDXZField;
            }
            set {
                this.cZGDXZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CZRXNL {
            get {
                return this.cZRXNLField;
            }
            set {
                this.cZRXNLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GZGDXZ {
            get {
                return this.gZGDXZField;
            }
            set {
                this.gZGDXZField = value;
            }
        }
        
        /// <remarks/>
        public string ZJXYYM {
            get {
                return this.zJXYYMField;
            }
            set {
                this.zJXYYMField = value;
            }
        }
        
        /// <remarks/>
        public string FJXYYM {
            get {
                return this.fJXYYMField;
            }
            set {
                this.fJXYYMField = value;
            }
        }
        
        /// <remarks/>
        public string ZSQY {
            get {
                return this.zSQYField;
            }
            set {
                this.zSQYField = value;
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
        public string LXDH {
            get {
                return this.lXDHField;
            }
            set {
                this.lXDHField = value;
            }
        }
        
        /// <remarks/>
        public string CZDH {
            get {
                return this.cZDHField;
            }
            set {
                this.cZDHField = value;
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
        public string ZZJGDM {
            get {
                return this.zZJGDMField;
            }
            set {
                this.zZJGDMField = value;
            }
        }
        
        /// <remarks/>
        public string LSYG {
            get {
                return this.lSYGField;
            }
            set {
                this.lSYGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXZTM {
            get {
                return this.xXZTMField;
            }
            set {
                this.xXZTMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XXSPLXDM {
            get {
                return this.xXSPLXDMField;
            }
            set {
                this.xXSPLXDMField = value;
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
        public string LRRZH {
            get {
                return this.lRRZHField;
            }
            set {
                this.lRRZHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ZHGXSJ {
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
    }
}
