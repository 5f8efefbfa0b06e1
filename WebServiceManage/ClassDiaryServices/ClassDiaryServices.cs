/*
 * Declares a SOAP client for the class diary service, the completion event it exposes and the
 * event data for that event. The event data keeps the raw results array and hands out its first
 * element as a DataSet through Result.
 */
namespace WebServiceManage.ClassDiaryServices {
    
    /// <summary>
    /// 班务日志服务 (GgsWebService/ClassDiaryServices.asmx). Only the completion event that UC_BWRZ subscribes to is declared.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClassDiaryServicesSoap", Namespace="http://tempuri.org/")]
    public class ClassDiaryServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ClassDiaryServices() {
        }

        /// <remarks/>
        public event GetClassDiaryGGSCompletedEventHandler GetClassDiaryGGSCompleted;
    }

    /// <remarks/>
    public delegate void GetClassDiaryGGSCompletedEventHandler(object sender, GetClassDiaryGGSCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetClassDiaryGGSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClassDiaryGGSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Holds the reply values as received; the first slot is the DataSet the operation
            // returned.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws when the call failed or was cancelled, before the array is read, so
                // handlers check Error and Cancelled first to avoid the throw.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
