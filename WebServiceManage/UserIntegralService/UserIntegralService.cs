namespace WebServiceManage.UserIntegralService {
    
    /// <summary>
    /// 积分服务 (EipWebServie/UserIntegralService.asmx). No method of it is called.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserIntegralServiceSoap", Namespace="http://tempuri.org/")]
    public class UserIntegralService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public UserIntegralService() {
        }
    }
}
