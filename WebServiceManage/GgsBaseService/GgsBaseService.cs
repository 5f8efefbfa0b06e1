namespace WebServiceManage.GgsBaseService {
    
    /// <summary>
    /// 基础服务 (baseservice/GgsBaseService.asmx). No method of it is called.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GgsBaseServiceSoap", Namespace="http://tempuri.org/")]
    public class GgsBaseService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GgsBaseService() {
        }
    }
}
