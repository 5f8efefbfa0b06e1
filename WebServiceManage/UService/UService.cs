/*
 * Client proxy for two synchronous SOAP operations: one stores a user's signature text and reports
 * success, the other fetches user records for a batch of codes. Both go through the inherited
 * Invoke and hold the calling thread until the server answers or faults. Base_BaseModel is
 * declared alongside them, but neither call shown here sends or returns it.
 */
namespace WebServiceManage.UService {
    
    /// <summary>
    /// 用户服务 (EipWebServie/UService.asmx): user details and signatures.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UServiceSoap", Namespace="http://tempuri.org/")]
    public class UService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public UService() {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUserSignature", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateUserSignature(string userOrgCode, string signature, int userType) {
            // The three arguments go into the wrapped request in this order, matching the
            // operation's parameters. userType is sent as an int, the same kind of value
            // GetUserModel takes.
            object[] results = this.Invoke("UpdateUserSignature", new object[] {userOrgCode, signature, userType});
            // The bool is unboxed from the response. A SOAP fault is thrown as an exception
            // instead of yielding false, so callers must handle both outcomes.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserModel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseChat_User[] GetUserModel(string[] userCodes, int userType) {
            // The whole code array travels in one request, so asking for n users costs one round
            // trip. Each string becomes one element of the serialized array.
            object[] results = this.Invoke("GetUserModel", new object[] {userCodes, userType});
            // The records come back as the deserialized BaseChat_User array. The proxy does not
            // pair them with the requested codes, and BaseChat_User carries no code field of its
            // own.
            return ((BaseChat_User[])(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BaseChat_User {
        
        /// <remarks/>
        public string XM { get; set; }
        
        /// <remarks/>
        public int systemicon { get; set; }
        
        /// <remarks/>
        public string signature { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Base_BaseModel {
        
        /// <remarks/>
        public int id { get; set; }
        
        /// <remarks/>
        public int modelType { get; set; }
        
        /// <remarks/>
        public string modelName { get; set; }
        
        /// <remarks/>
        public string modelPath { get; set; }
        
        /// <remarks/>
        public string picPath { get; set; }
        
        /// <remarks/>
        public string productcode { get; set; }
        
        /// <remarks/>
        public int role { get; set; }
    }
}
