namespace WebServiceManage.TeachersService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetTeachersByJZGDMCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTeachersByJZGDMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YView_Teachers Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((YView_Teachers)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetTeacherSpouseByJZGDMCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTeacherSpouseByJZGDMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YView_TeacherSpouse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((YView_TeacherSpouse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetTeacherFamilesMembersByJZGDMCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTeacherFamilesMembersByJZGDMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YView_TeacherFamily[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((YView_TeacherFamily[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetChatTeachersByPageCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetChatTeachersByPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PagerModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PagerModel)(this.results[0]));
            }
        }
    }
    
    public delegate void GetTeachersByJZGDMCompletedEventHandler(object sender, GetTeachersByJZGDMCompletedEventArgs e);
    
    public delegate void GetTeacherSpouseByJZGDMCompletedEventHandler(object sender, GetTeacherSpouseByJZGDMCompletedEventArgs e);
    
    public delegate void GetTeacherFamilesMembersByJZGDMCompletedEventHandler(object sender, GetTeacherFamilesMembersByJZGDMCompletedEventArgs e);
    
    public delegate void GetChatTeachersByPageCompletedEventHandler(object sender, GetChatTeachersByPageCompletedEventArgs e);
}
