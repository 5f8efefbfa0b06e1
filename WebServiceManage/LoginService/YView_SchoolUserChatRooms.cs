namespace WebServiceManage.LoginService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YView_SchoolUserChatRooms {
        
        private int yHBHField;
        
        private System.Nullable<int> qZBHField;
        
        private System.Nullable<int> yHJSField;
        
        private string bZXMField;
        
        private string xXDMField;
        
        private string qZMCField;
        
        private System.Nullable<int> qZLXField;
        
        private System.Nullable<int> qZTBField;
        
        private string qZMSField;
        
        private string qZGGField;
        
        private System.Nullable<int> qZZTField;
        
        private System.Nullable<int> bhField;
        
        private int jLBHField;
        
        /// <remarks/>
        public int YHBH {
            get {
                return this.yHBHField;
            }
            set {
                this.yHBHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> QZBH {
            get {
                return this.qZBHField;
            }
            set {
                this.qZBHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> YHJS {
            get {
                return this.yHJSField;
            }
            set {
                this.yHJSField = value;
            }
        }
        
        /// <remarks/>
        public string BZXM {
            get {
                return this.bZXMField;
            }
            set {
                this.bZXMField = value;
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
        public string QZMC {
            get {
                return this.qZMCField;
            }
            set {
                this.qZMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> QZLX {
            get {
                return this.qZLXField;
            }
            set {
                this.qZLXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> QZTB {
            get {
                return this.qZTBField;
            }
            set {
                this.qZTBField = value;
            }
        }
        
        /// <remarks/>
        public string QZMS {
            get {
                return this.qZMSField;
            }
            set {
                this.qZMSField = value;
            }
        }
        
        /// <remarks/>
        public string QZGG {
            get {
                return this.qZGGField;
            }
            set {
                this.qZGGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> QZZT {
            get {
                return this.qZZTField;
            }
            set {
                this.qZZTField = value;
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
        public int JLBH {
            get {
                return this.jLBHField;
            }
            set {
                this.jLBHField = value;
            }
        }
    }
}
