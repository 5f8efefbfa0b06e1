/*
 * Wraps one synchronous SOAP operation that sends a byte array together with an extension string
 * and gets back a single string.
 */
namespace WebServiceManage.PU {
    
    /// <summary>
    /// 上传服务 (EipWebServie/PU.asmx): stores a chat picture and returns its path under the image server.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PUSoap", Namespace="http://tempuri.org/")]
    public class PU : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public PU() {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string ext) {
            // Invoke serializes the two arguments in this order into the wrapped UploadFile
            // request, with the bytes as base64 text as the XmlElement DataType asks. It blocks
            // until the reply arrives and throws a SOAP fault as an exception.
            object[] results = this.Invoke("UploadFile", new object[] {data, ext});
            // The response carries one value, the returned string. A nil result casts through as
            // null.
            return ((string)(results[0]));
        }
    }
}
