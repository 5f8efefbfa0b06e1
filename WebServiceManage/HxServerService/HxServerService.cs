namespace WebServiceManage.HxServerService {
    
    /// <summary>
    /// HxServer service, whose namespace frmNotifierForOnline imports. No method of it is called.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HxServerServiceSoap", Namespace="http://tempuri.org/")]
    public class HxServerService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public HxServerService() {
        }
    }
}
