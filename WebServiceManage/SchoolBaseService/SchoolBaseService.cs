namespace WebServiceManage.SchoolBaseService {
    
    /// <summary>
    /// 学校服务. No method of it is called; the completion arguments of its calls are in CompletedEventArgs.cs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SchoolBaseServiceSoap", Namespace="http://tempuri.org/")]
    public class SchoolBaseService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SchoolBaseService() {
        }
    }
}
