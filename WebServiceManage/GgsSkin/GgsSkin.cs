/*
 * Requests one page of skins from the skin service, either blocking with GetSkinByPage or through
 * GetSkinByPageAsync, whose reply raises GetSkinByPageCompleted. Both forms send a page size and a
 * page index and receive a PagerModel. A PagerModel holds an integer Count, an integer cindex and
 * the page's rows in a DataSet.
 */
namespace WebServiceManage.GgsSkin {
    
    /// <summary>
    /// 皮肤服务 (baseservice/GgsSkin.asmx): the skins, a page at a time.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GgsSkinSoap", Namespace="http://tempuri.org/")]
    public class GgsSkin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GgsSkin() {
        }

        /// <summary>
        /// Built once, on the first asynchronous request, and reused afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback GetSkinByPageOperationCompleted;

        /// <remarks/>
        public event GetSkinByPageCompletedEventHandler GetSkinByPageCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSkinByPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PagerModel GetSkinByPage(int pagesize, int pageindex) {
            // Page size comes before page index in both the argument array and the signature;
            // swapping them asks for a different page.
            object[] results = this.Invoke("GetSkinByPage", new object[] {pagesize, pageindex});
            return ((PagerModel)(results[0]));
        }

        /// <remarks/>
        public void GetSkinByPageAsync(int pagesize, int pageindex) {
            // Every request started here reports a null UserState.
            this.GetSkinByPageAsync(pagesize, pageindex, null);
        }
        
        /// <remarks/>
        public void GetSkinByPageAsync(int pagesize, int pageindex, object userState) {
            if ((this.GetSkinByPageOperationCompleted == null)) {
                this.GetSkinByPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSkinByPageOperationCompleted);
            }
            // Returns immediately; the callback runs on the synchronization context current at
            // this call, so a handler subscribed from a form runs on its UI thread.
            this.InvokeAsync("GetSkinByPage", new object[] {pagesize, pageindex}, this.GetSkinByPageOperationCompleted, userState);
        }
        
        private void OnGetSkinByPageOperationCompleted(object arg) {
            // Without a subscriber, the reply and any error in it are discarded.
            if ((this.GetSkinByPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The PagerModel is not cast until a handler reads Result.
                this.GetSkinByPageCompleted(this, new GetSkinByPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    /// <remarks/>
    public delegate void GetSkinByPageCompletedEventHandler(object sender, GetSkinByPageCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSkinByPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw reply values, held for Result.
        /// </summary>
        private object[] results;
        
        internal GetSkinByPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PagerModel Result {
            get {
                // Throws when the request failed or was cancelled; handlers check Error and
                // Cancelled before touching Result.
                this.RaiseExceptionIfNecessary();
                // Slot 0 is the deserialized PagerModel.
                return ((PagerModel)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PagerModel {
        
        /// <remarks/>
        public int Count { get; set; }
        
        /// <remarks/>
        public int cindex { get; set; }
        
        /// <remarks/>
        public System.Data.DataSet MDataSet { get; set; }
    }
}
