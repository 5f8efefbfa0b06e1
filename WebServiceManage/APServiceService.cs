#pragma warning disable 1591

namespace WebServiceManage {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IfAPServiceSoapBinding", Namespace="http://ap.eidc.huawei.com/")]
    public class APServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DeptBindingOperationCompleted;
        
        private System.Threading.SendOrPostCallback corpBindingOperationCompleted;
        
        private System.Threading.SendOrPostCallback staffBindingOperationCompleted;

        public APServiceService() {
            this.Url = "http://203.0.113.10:8081/services/IfAPService";
        }

        /// <remarks/>
        public event DeptBindingCompletedEventHandler DeptBindingCompleted;
        
        /// <remarks/>
        public event corpBindingCompletedEventHandler corpBindingCompleted;
        
        /// <remarks/>
        public event staffBindingCompletedEventHandler staffBindingCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ap.eidc.huawei.com/", ResponseNamespace="http://ap.eidc.huawei.com/")]
        [return: System.Xml.Serialization.SoapElementAttribute("DeptBindingReturn")]
        public string DeptBinding(string DeptBindReq) {
            object[] results;
            results = this.Invoke("DeptBinding", new object[] {
                        DeptBindReq});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeptBinding(string DeptBindReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeptBinding", new object[] {
                        DeptBindReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndDeptBinding(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeptBindingAsync(string DeptBindReq) {
            this.DeptBindingAsync(DeptBindReq, null);
        }
        
        /// <remarks/>
        public void DeptBindingAsync(string DeptBindReq, object userState) {
            if ((this.DeptBindingOperationCompleted == null)) {
                this.DeptBindingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeptBindingOperationCompleted);
            }
            this.InvokeAsync("DeptBinding", new object[] {
                        DeptBindReq}, this.DeptBindingOperationCompleted, userState);
        }
        
        private void OnDeptBindingOperationCompleted(object arg) {
            if ((this.DeptBindingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeptBindingCompleted(this, new DeptBindingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ap.eidc.huawei.com/", ResponseNamespace="http://ap.eidc.huawei.com/")]
        [return: System.Xml.Serialization.SoapElementAttribute("corpBindingReturn")]
        public string corpBinding(string CorpBindReq) {
            object[] results;
            results = this.Invoke("corpBinding", new object[] {
                        CorpBindReq});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincorpBinding(string CorpBindReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("corpBinding", new object[] {
                        CorpBindReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcorpBinding(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void corpBindingAsync(string CorpBindReq) {
            this.corpBindingAsync(CorpBindReq, null);
        }
        
        /// <remarks/>
        public void corpBindingAsync(string CorpBindReq, object userState) {
            if ((this.corpBindingOperationCompleted == null)) {
                this.corpBindingOperationCompleted = new System.Threading.SendOrPostCallback(this.OncorpBindingOperationCompleted);
            }
            this.InvokeAsync("corpBinding", new object[] {
                        CorpBindReq}, this.corpBindingOperationCompleted, userState);
        }
        
        private void OncorpBindingOperationCompleted(object arg) {
            if ((this.corpBindingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.corpBindingCompleted(this, new corpBindingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ap.eidc.huawei.com/", ResponseNamespace="http://ap.eidc.huawei.com/")]
        [return: System.Xml.Serialization.SoapElementAttribute("staffBindingReturn")]
        public string staffBinding(string StaffBindReq) {
            object[] results;
            results = this.Invoke("staffBinding", new object[] {
                        StaffBindReq});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstaffBinding(string StaffBindReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("staffBinding", new object[] {
                        StaffBindReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndstaffBinding(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void staffBindingAsync(string StaffBindReq) {
            this.staffBindingAsync(StaffBindReq, null);
        }
        
        /// <remarks/>
        public void staffBindingAsync(string StaffBindReq, object userState) {
            if ((this.staffBindingOperationCompleted == null)) {
                this.staffBindingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstaffBindingOperationCompleted);
            }
            this.InvokeAsync("staffBinding", new object[] {
                        StaffBindReq}, this.staffBindingOperationCompleted, userState);
        }
        
        private void OnstaffBindingOperationCompleted(object arg) {
            if ((this.staffBindingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.staffBindingCompleted(this, new staffBindingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    public delegate void DeptBindingCompletedEventHandler(object sender, DeptBindingCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeptBindingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeptBindingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void corpBindingCompletedEventHandler(object sender, corpBindingCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class corpBindingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal corpBindingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void staffBindingCompletedEventHandler(object sender, staffBindingCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class staffBindingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal staffBindingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
