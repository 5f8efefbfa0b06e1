namespace WebServiceManage.StudentsService {
    
    /// <summary>
    /// 学生服务 (EipWebServie/StudentsService.asmx). No method of it is called.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StudentsServiceSoap", Namespace="http://tempuri.org/")]
    public class StudentsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public StudentsService() {
        }
    }
}
