#pragma warning disable 1591

namespace WebServiceManage {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IfSSOSoapBinding", Namespace="http://soapsso.eidc.huawei.com")]
    public class SSOService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback authenOperationCompleted;
        
        private System.Threading.SendOrPostCallback pulseOperationCompleted;
        
        private System.Threading.SendOrPostCallback si2ADCAddressOperationCompleted;

        public SSOService() {
            this.Url = "http://203.0.113.20:8188/EIDC-AGENT-SI/services/IfSSO";
        }

        /// <remarks/>
        public event loginCompletedEventHandler loginCompleted;
        
        /// <remarks/>
        public event getAccountCompletedEventHandler getAccountCompleted;
        
        /// <remarks/>
        public event authenCompletedEventHandler authenCompleted;
        
        /// <remarks/>
        public event pulseCompletedEventHandler pulseCompleted;
        
        /// <remarks/>
        public event si2ADCAddressCompletedEventHandler si2ADCAddressCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soapsso.eidc.huawei.com", ResponseNamespace="http://soapsso.eidc.huawei.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
        public string login(string msg) {
            object[] results;
            results = this.Invoke("login", new object[] {
                        msg});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlogin(string msg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("login", new object[] {
                        msg}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endlogin(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void loginAsync(string msg) {
            this.loginAsync(msg, null);
        }
        
        /// <remarks/>
        public void loginAsync(string msg, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        msg}, this.loginOperationCompleted, userState);
        }
        
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soapsso.eidc.huawei.com", ResponseNamespace="http://soapsso.eidc.huawei.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAccountReturn")]
        public string getAccount(string msg) {
            object[] results;
            results = this.Invoke("getAccount", new object[] {
                        msg});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAccount(string msg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAccount", new object[] {
                        msg}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAccount(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAccountAsync(string msg) {
            this.getAccountAsync(msg, null);
        }
        
        /// <remarks/>
        public void getAccountAsync(string msg, object userState) {
            if ((this.getAccountOperationCompleted == null)) {
                this.getAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAccountOperationCompleted);
            }
            this.InvokeAsync("getAccount", new object[] {
                        msg}, this.getAccountOperationCompleted, userState);
        }
        
        private void OngetAccountOperationCompleted(object arg) {
            if ((this.getAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccountCompleted(this, new getAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soapsso.eidc.huawei.com", ResponseNamespace="http://soapsso.eidc.huawei.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("authenReturn")]
        public string authen(string msg) {
            object[] results;
            results = this.Invoke("authen", new object[] {
                        msg});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginauthen(string msg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("authen", new object[] {
                        msg}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endauthen(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void authenAsync(string msg) {
            this.authenAsync(msg, null);
        }
        
        /// <remarks/>
        public void authenAsync(string msg, object userState) {
            if ((this.authenOperationCompleted == null)) {
                this.authenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnauthenOperationCompleted);
            }
            this.InvokeAsync("authen", new object[] {
                        msg}, this.authenOperationCompleted, userState);
        }
        
        private void OnauthenOperationCompleted(object arg) {
            if ((this.authenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.authenCompleted(this, new authenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soapsso.eidc.huawei.com", ResponseNamespace="http://soapsso.eidc.huawei.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("pulseReturn")]
        public string pulse(string msg) {
            object[] results;
            results = this.Invoke("pulse", new object[] {
                        msg});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginpulse(string msg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pulse", new object[] {
                        msg}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endpulse(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void pulseAsync(string msg) {
            this.pulseAsync(msg, null);
        }
        
        /// <remarks/>
        public void pulseAsync(string msg, object userState) {
            if ((this.pulseOperationCompleted == null)) {
                this.pulseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpulseOperationCompleted);
            }
            this.InvokeAsync("pulse", new object[] {
                        msg}, this.pulseOperationCompleted, userState);
        }
        
        private void OnpulseOperationCompleted(object arg) {
            if ((this.pulseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pulseCompleted(this, new pulseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soapsso.eidc.huawei.com", ResponseNamespace="http://soapsso.eidc.huawei.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("si2ADCAddressReturn")]
        public string si2ADCAddress(string in0) {
            object[] results;
            results = this.Invoke("si2ADCAddress", new object[] {
                        in0});

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginsi2ADCAddress(string in0, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("si2ADCAddress", new object[] {
                        in0}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endsi2ADCAddress(System.IAsyncResult asyncResult) {
            object[] results;
            results = this.EndInvoke(asyncResult);

            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void si2ADCAddressAsync(string in0) {
            this.si2ADCAddressAsync(in0, null);
        }
        
        /// <remarks/>
        public void si2ADCAddressAsync(string in0, object userState) {
            if ((this.si2ADCAddressOperationCompleted == null)) {
                this.si2ADCAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.Onsi2ADCAddressOperationCompleted);
            }
            this.InvokeAsync("si2ADCAddress", new object[] {
                        in0}, this.si2ADCAddressOperationCompleted, userState);
        }
        
        private void Onsi2ADCAddressOperationCompleted(object arg) {
            if ((this.si2ADCAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.si2ADCAddressCompleted(this, new si2ADCAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    public delegate void loginCompletedEventHandler(object sender, loginCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class loginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public delegate void getAccountCompletedEventHandler(object sender, getAccountCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public delegate void authenCompletedEventHandler(object sender, authenCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class authenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal authenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public delegate void pulseCompletedEventHandler(object sender, pulseCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pulseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal pulseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public delegate void si2ADCAddressCompletedEventHandler(object sender, si2ADCAddressCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class si2ADCAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal si2ADCAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
