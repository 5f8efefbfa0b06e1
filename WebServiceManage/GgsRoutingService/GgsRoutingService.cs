/*
 * Fetches the routing list from the routing service as a DataSet, in one blocking SOAP call that
 * takes no arguments.
 */
namespace WebServiceManage.GgsRoutingService {
    
    /// <summary>
    /// 路由服务 (baseservice/GgsRoutingService.asmx): the list of cities and their servers.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GgsRoutingServiceSoap", Namespace="http://tempuri.org/")]
    public class GgsRoutingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GgsRoutingService() {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRoutingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRoutingList() {
            // The empty array is still required, because Invoke expects one element per parameter
            // and this operation has none.
            object[] results = this.Invoke("GetRoutingList", new object[] {});
            // Slot 0 is the DataSet the service returned; no table or column is checked here.
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
