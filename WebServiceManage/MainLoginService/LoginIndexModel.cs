namespace WebServiceManage.MainLoginService {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginIndexModel {
        
        /// <remarks/>
        public IndexUser IndexUser { get; set; }
        
        /// <remarks/>
        public string LookPwd { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class IndexUser {
        
        /// <remarks/>
        public int id { get; set; }
        
        /// <remarks/>
        public string UserName { get; set; }
    }
}
