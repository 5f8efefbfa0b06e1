namespace WebServiceManage.TeachersService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TeachersServiceSoap", Namespace="http://tempuri.org/")]
    public class TeachersService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetTeachersByJZGDMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTeacherSpouseByJZGDMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTeacherFamilesMembersByJZGDMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChatTeachersByPageOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public TeachersService() {
            this.Url = global::WebServiceManage.Properties.Settings.Default.WebServiceManage_TeachersService_TeachersService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetTeachersByJZGDMCompletedEventHandler GetTeachersByJZGDMCompleted;
        
        /// <remarks/>
        public event GetTeacherSpouseByJZGDMCompletedEventHandler GetTeacherSpouseByJZGDMCompleted;
        
        /// <remarks/>
        public event GetTeacherFamilesMembersByJZGDMCompletedEventHandler GetTeacherFamilesMembersByJZGDMCompleted;
        
        /// <remarks/>
        public event GetChatTeachersByPageCompletedEventHandler GetChatTeachersByPageCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTeachersByJZGDM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public YView_Teachers GetTeachersByJZGDM(string teacherCode) {
            object[] results = this.Invoke("GetTeachersByJZGDM", new object[] {
                        teacherCode});
            return ((YView_Teachers)(results[0]));
        }
        
        /// <remarks/>
        public void GetTeachersByJZGDMAsync(string teacherCode) {
            this.GetTeachersByJZGDMAsync(teacherCode, null);
        }
        
        /// <remarks/>
        public void GetTeachersByJZGDMAsync(string teacherCode, object userState) {
            if ((this.GetTeachersByJZGDMOperationCompleted == null)) {
                this.GetTeachersByJZGDMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTeachersByJZGDMOperationCompleted);
            }
            this.InvokeAsync("GetTeachersByJZGDM", new object[] {
                        teacherCode}, this.GetTeachersByJZGDMOperationCompleted, userState);
        }
        
        private void OnGetTeachersByJZGDMOperationCompleted(object arg) {
            if ((this.GetTeachersByJZGDMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTeachersByJZGDMCompleted(this, new GetTeachersByJZGDMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTeacherSpouseByJZGDM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public YView_TeacherSpouse GetTeacherSpouseByJZGDM(string teacherCode) {
            object[] results = this.Invoke("GetTeacherSpouseByJZGDM", new object[] {
                        teacherCode});
            return ((YView_TeacherSpouse)(results[0]));
        }
        
        /// <remarks/>
        public void GetTeacherSpouseByJZGDMAsync(string teacherCode) {
            this.GetTeacherSpouseByJZGDMAsync(teacherCode, null);
        }
        
        /// <remarks/>
        public void GetTeacherSpouseByJZGDMAsync(string teacherCode, object userState) {
            if ((this.GetTeacherSpouseByJZGDMOperationCompleted == null)) {
                this.GetTeacherSpouseByJZGDMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTeacherSpouseByJZGDMOperationCompleted);
            }
            this.InvokeAsync("GetTeacherSpouseByJZGDM", new object[] {
                        teacherCode}, this.GetTeacherSpouseByJZGDMOperationCompleted, userState);
        }
        
        private void OnGetTeacherSpouseByJZGDMOperationCompleted(object arg) {
            if ((this.GetTeacherSpouseByJZGDMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTeacherSpouseByJZGDMCompleted(this, new GetTeacherSpouseByJZGDMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTeacherFamilesMembersByJZGDM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public YView_TeacherFamily[] GetTeacherFamilesMembersByJZGDM(string teacherCode) {
            object[] results = this.Invoke("GetTeacherFamilesMembersByJZGDM", new object[] {
                        teacherCode});
            return ((YView_TeacherFamily[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTeacherFamilesMembersByJZGDMAsync(string teacherCode) {
            this.GetTeacherFamilesMembersByJZGDMAsync(teacherCode, null);
        }
        
        /// <remarks/>
        public void GetTeacherFamilesMembersByJZGDMAsync(string teacherCode, object userState) {
            if ((this.GetTeacherFamilesMembersByJZGDMOperationCompleted == null)) {
                this.GetTeacherFamilesMembersByJZGDMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTeacherFamilesMembersByJZGDMOperationCompleted);
            }
            this.InvokeAsync("GetTeacherFamilesMembersByJZGDM", new object[] {
                        teacherCode}, this.GetTeacherFamilesMembersByJZGDMOperationCompleted, userState);
        }
        
        private void OnGetTeacherFamilesMembersByJZGDMOperationCompleted(object arg) {
            if ((this.GetTeacherFamilesMembersByJZGDMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTeacherFamilesMembersByJZGDMCompleted(this, new GetTeacherFamilesMembersByJZGDMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetChatTeachersByPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PagerModel GetChatTeachersByPage(W_ChatStudentsTeachers _where, int pagesize, int pageindex) {
            object[] results = this.Invoke("GetChatTeachersByPage", new object[] {
                        _where,
                        pagesize,
                        pageindex});
            return ((PagerModel)(results[0]));
        }
        
        /// <remarks/>
        public void GetChatTeachersByPageAsync(W_ChatStudentsTeachers _where, int pagesize, int pageindex) {
            this.GetChatTeachersByPageAsync(_where, pagesize, pageindex, null);
        }
        
        /// <remarks/>
        public void GetChatTeachersByPageAsync(W_ChatStudentsTeachers _where, int pagesize, int pageindex, object userState) {
            if ((this.GetChatTeachersByPageOperationCompleted == null)) {
                this.GetChatTeachersByPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChatTeachersByPageOperationCompleted);
            }
            this.InvokeAsync("GetChatTeachersByPage", new object[] {
                        _where,
                        pagesize,
                        pageindex}, this.GetChatTeachersByPageOperationCompleted, userState);
        }
        
        private void OnGetChatTeachersByPageOperationCompleted(object arg) {
            if ((this.GetChatTeachersByPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChatTeachersByPageCompleted(this, new GetChatTeachersByPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
