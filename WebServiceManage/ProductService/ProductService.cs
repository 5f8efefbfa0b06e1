namespace WebServiceManage.ProductService {
    
    /// <summary>
    /// 应用服务 (WebOrderingService/ProductService.asmx on the login server). No method of it is called.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductServiceSoap", Namespace="http://tempuri.org/")]
    public class ProductService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ProductService() {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Product {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? Id { get; set; }
        
        /// <remarks/>
        public string ProductName { get; set; }
        
        /// <remarks/>
        public string ImageUrl { get; set; }
        
        /// <remarks/>
        public string ProvingURL { get; set; }
    }
}
