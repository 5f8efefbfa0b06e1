/*
 * Calls the roster service over SOAP. Exists asks whether a pair of users is already linked, and
 * SubscribeRoster sends a ChatRoster record and returns the service's integer reply. Each user of
 * the pair is given by a city code and a user code, under u- and f-prefixed names. ChatRoster also
 * carries area, school, name, type and state for the f side.
 */
namespace WebServiceManage.GgsRosterService {
    
    /// <summary>
    /// 好友服务 (baseservice/GgsRosterService.asmx): friend requests between users of any city.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GgsRosterServiceSoap", Namespace="http://tempuri.org/")]
    public class GgsRosterService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GgsRosterService() {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Exists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Exists(string uCityCode, string uUserCode, string fCityCode, string fUserCode, int userType) {
            // Invoke maps the array to message parts by position, so the five values must stay in
            // parameter order; userType is sent as a plain integer.
            object[] results = this.Invoke("Exists", new object[] {uCityCode, uUserCode, fCityCode, fUserCode, userType});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubscribeRoster", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SubscribeRoster(ChatRoster roster) {
            // The whole record is serialized to XML; string fields left null are omitted, and
            // every int field is always sent.
            object[] results = this.Invoke("SubscribeRoster", new object[] {roster});
            // A reply of another type makes this cast throw InvalidCastException.
            return ((int)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ChatRoster {
        
        /// <remarks/>
        public string uCityCode { get; set; }
        
        /// <remarks/>
        public string uUserCode { get; set; }
        
        /// <remarks/>
        public string fCityCode { get; set; }
        
        /// <remarks/>
        public string fAreaCode { get; set; }
        
        /// <remarks/>
        public string fSchoolCode { get; set; }
        
        /// <remarks/>
        public string fSchoolName { get; set; }
        
        /// <remarks/>
        public string fUserCode { get; set; }
        
        /// <remarks/>
        public string fUserName { get; set; }
        
        /// <remarks/>
        public int fUserType { get; set; }
        
        /// <remarks/>
        public int fState { get; set; }
        
        /// <remarks/>
        public string Ext1 { get; set; }
    }
}
