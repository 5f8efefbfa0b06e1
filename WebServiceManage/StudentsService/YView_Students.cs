namespace WebServiceManage.StudentsService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class YView_Students {
        
        private int jLBHField;
        
        private string xXDMField;
        
        private string xSDMField;
        
        private string xhField;
        
        private string xMPYField;
        
        private string xmField;
        
        private string cYMField;

        private System.Nullable<System.DateTime> rXNYField;
        
        private System.Nullable<int> nJDMField;
        
        private string nJMCField;
        
        private System.Nullable<int> bhField;
        
        private string bJMCField;
        
        private System.Nullable<int> xSLBMField;
        
        private string xSLBMCField;
        
        private string sFZField;
        
        private System.Nullable<int> xBMField;
        
        private string xBMCField;
        
        private System.Nullable<int> xXMField;
        
        private string xXMCField;

        private System.Nullable<System.DateTime> cSRQField;
        
        private string cSDMField;
      
        private string cSDMCField;
        
        private string jGMField;
        
        private string jGCMField;
        
        private string mZMField;
        
        private string mZMCField;
        
        private string zJXYField;
        
        private System.Nullable<int> gATQMField;
        
        private string gATQMCField;
        
        private string jKZKMField;
        
        private string jKZKMCField;
        
        private string zZMMMField;
        
        private string zZMMMCField;
        
        private string xZZField;
        
        private System.Nullable<int> sFLMGZNField;
        
        private System.Nullable<int> sFDSZNField;
        
        private System.Nullable<int> sFPKSField;
        
        private System.Nullable<int> xSGJPKSDYField;
        
        private string hKSZDField;
        
        private System.Nullable<int> hKXZMField;
        
        private System.Nullable<int> lDRKZKField;
        
        private string gBMField;

        private string gBMCField;
        
        private string tcField;
        
        private string lXDHField;
        
        private string tXDZField;
        
        private string yZBMField;
        
        private string dZXXField;
        
        private string zYDZField;
        
        private string zpField;
        
        private System.Nullable<int> xJLXField;
        
        private string bzField;
        
        private System.Nullable<int> xSZTMField;
        
        private System.Nullable<int> xXTJZTMField;
        
        private System.Nullable<int> jTDMField;

        private System.Nullable<System.DateTime> jLSJField;
        
        private string lRRZHField;

        private System.Nullable<System.DateTime> zHGXSJField;
        
        private string idRFIDField;
        
        private string zHGXRZHField;
        
        private System.Nullable<int> cERTIFICATEIDField;
        
        private System.Nullable<int> cUSTSFField;

        private System.Nullable<System.DateTime> nousedateField;

        private System.Nullable<int> uPDATEFLAGField;
        
        private string jTZZField;
        
        private string jTYZBMField;
        
        private string jTDHField;
        
        private string jTLXRField;
        
        private string jTDZXXField;

        public YView_Students() {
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
        public string XSDM {
            get {
                return this.xSDMField;
            }
            set {
                this.xSDMField = value;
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
        public string XMPY {
            get {
                return this.xMPYField;
            }
            set {
                this.xMPYField = value;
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
        public string CYM {
            get {
                return this.cYMField;
            }
            set {
                this.cYMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RXNY {
            get {
                return this.rXNYField;
            }
            set {
                this.rXNYField = value;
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
        public System.Nullable<int> XSLBM {
            get {
                return this.xSLBMField;
            }
            set {
                this.xSLBMField = value;
            }
        }
        
        /// <remarks/>
        public string XSLBMC {
            get {
                return this.xSLBMCField;
            }
            set {
                this.xSLBMCField = value;
            }
        }
        
        /// <remarks/>
        public string SFZ {
            get {
                return this.sFZField;
            }
            set {
                this.sFZField = value;
            }
        }
        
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
        public string XBMC {
            get {
                return this.xBMCField;
            }
            set {
                this.xBMCField = value;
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
        public string JGM {
            get {
                return this.jGMField;
            }
            set {
                this.jGMField = value;
            }
        }
        
        /// <remarks/>
        public string JGCM {
            get {
                return this.jGCMField;
            }
            set {
                this.jGCMField = value;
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
        public string ZZMMM {
            get {
                return this.zZMMMField;
            }
            set {
                this.zZMMMField = value;
            }
        }
        
        /// <remarks/>
        public string ZZMMMC {
            get {
                return this.zZMMMCField;
            }
            set {
                this.zZMMMCField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SFLMGZN {
            get {
                return this.sFLMGZNField;
            }
            set {
                this.sFLMGZNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SFDSZN {
            get {
                return this.sFDSZNField;
            }
            set {
                this.sFDSZNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SFPKS {
            get {
                return this.sFPKSField;
            }
            set {
                this.sFPKSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XSGJPKSDY {
            get {
                return this.xSGJPKSDYField;
            }
            set {
                this.xSGJPKSDYField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LDRKZK {
            get {
                return this.lDRKZKField;
            }
            set {
                this.lDRKZKField = value;
            }
        }
        
        /// <remarks/>
        public string GBM {
            get {
                return this.gBMField;
            }
            set {
                this.gBMField = value;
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
        public string LXDH {
            get {
                return this.lXDHField;
            }
            set {
                this.lXDHField = value;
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
        public string ZP {
            get {
                return this.zpField;
            }
            set {
                this.zpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XJLX {
            get {
                return this.xJLXField;
            }
            set {
                this.xJLXField = value;
            }
        }
        
        /// <remarks/>
        public string BZ {
            get {
                return this.bzField;
            }
            set {
                this.bzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> XSZTM {
            get {
                return this.xSZTMField;
            }
            set {
                this.xSZTMField = value;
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
        public System.Nullable<int> JTDM {
            get {
                return this.jTDMField;
            }
            set {
                this.jTDMField = value;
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
        public string idRFID {
            get {
                return this.idRFIDField;
            }
            set {
                this.idRFIDField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CERTIFICATEID {
            get {
                return this.cERTIFICATEIDField;
            }
            set {
                this.cERTIFICATEIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CUSTSF {
            get {
                return this.cUSTSFField;
            }
            set {
                this.cUSTSFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> nousedate {
            get {
                return this.nousedateField;
            }
            set {
                this.nousedateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UPDATEFLAG {
            get {
                return this.uPDATEFLAGField;
            }
            set {
                this.uPDATEFLAGField = value;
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
        public string JTYZBM {
            get {
                return this.jTYZBMField;
            }
            set {
                this.jTYZBMField = value;
            }
        }
        
        /// <remarks/>
        public string JTDH {
            get {
                return this.jTDHField;
            }
            set {
                this.jTDHField = value;
            }
        }
        
        /// <remarks/>
        public string JTLXR {
            get {
                return this.jTLXRField;
            }
            set {
                this.jTLXRField = value;
            }
        }
        
        /// <remarks/>
        public string JTDZXX {
            get {
                return this.jTDZXXField;
            }
            set {
                this.jTDZXXField = value;
            }
        }
    }
}
