/*
 * Calls the group service over SOAP to fetch a group's members as a DataSet, to read or update one
 * group record, to change a message check type for a user in a group and to delete a member. Every
 * call packs its arguments in order into an object array for Invoke and casts the first returned
 * value to the result type. The member query also has an asynchronous form, whose completion is
 * reported through GetGroupMembersCompleted with the DataSet in GetGroupMembersCompletedEventArgs.
 * ChatUserGroup is the record sent and received as XML.
 */
namespace WebServiceManage.GgsGroupService {
    
    /// <summary>
    /// 分组服务 (baseservice/GgsGroupService.asmx): the user chat groups and their members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GgsGroupServiceSoap", Namespace="http://tempuri.org/")]
    public class GgsGroupService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GgsGroupService() {
        }

        /// <summary>
        /// Created on the first asynchronous call and reused for all later ones.
        /// </summary>
        private System.Threading.SendOrPostCallback GetGroupMembersOperationCompleted;

        /// <remarks/>
        public event GetGroupMembersCompletedEventHandler GetGroupMembersCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGroupMembers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGroupMembers(string groupKey) {
            // Blocks until the reply arrives; a SOAP fault or network failure surfaces as an
            // exception here rather than as a null result.
            object[] results = this.Invoke("GetGroupMembers", new object[] {groupKey});
            // Slot 0 holds the operation's return value; the cast throws if the reply carries
            // another type.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetGroupMembersAsync(string groupKey) {
            // Every call started through this overload reports a null UserState.
            this.GetGroupMembersAsync(groupKey, null);
        }
        
        /// <remarks/>
        public void GetGroupMembersAsync(string groupKey, object userState) {
            if ((this.GetGroupMembersOperationCompleted == null)) {
                this.GetGroupMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupMembersOperationCompleted);
            }
            // Returns at once; the reply is handled by the callback above, on the synchronization
            // context that was current when this method was called, such as a form's UI thread.
            this.InvokeAsync("GetGroupMembers", new object[] {groupKey}, this.GetGroupMembersOperationCompleted, userState);
        }
        
        private void OnGetGroupMembersOperationCompleted(object arg) {
            // With no subscriber, the finished call is dropped, including any error it carried.
            if ((this.GetGroupMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, error, cancel flag and user state into the typed event data;
                // the DataSet is cast only when a handler reads Result.
                this.GetGroupMembersCompleted(this, new GetGroupMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetChatUserGroupModel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatUserGroup GetChatUserGroupModel(string groupKey) {
            object[] results = this.Invoke("GetChatUserGroupModel", new object[] {groupKey});
            // Slot 0 is the group record deserialized into ChatUserGroup.
            return ((ChatUserGroup)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateChatUserGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateChatUserGroup(ChatUserGroup model) {
            // Sends the whole record; nullable fields left null go out as nil elements, as their
            // XmlElement attributes allow.
            object[] results = this.Invoke("UpdateChatUserGroup", new object[] {model});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeGroupMsgCheckType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeGroupMsgCheckType(string groupKey, string cityCode, string userCode, int userType, int msgCheckType) {
            // The array order must match the method's parameter list, since Invoke maps values to
            // message parts by position.
            object[] results = this.Invoke("ChangeGroupMsgCheckType", new object[] {groupKey, cityCode, userCode, userType, msgCheckType});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteGroupMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGroupMember(string groupKey, string cityCode, string userCode, int userType) {
            object[] results = this.Invoke("DeleteGroupMember", new object[] {groupKey, cityCode, userCode, userType});
            return ((bool)(results[0]));
        }
    }

    /// <remarks/>
    public delegate void GetGroupMembersCompletedEventHandler(object sender, GetGroupMembersCompletedEventArgs e);

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupMembersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw reply values, kept until Result is read.
        /// </summary>
        private object[] results;
        
        internal GetGroupMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws if the call failed or was cancelled, so check Error and Cancelled before
                // reading Result.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ChatUserGroup {
        
        /// <remarks/>
        public string groupKey { get; set; }
        
        /// <remarks/>
        public string groupName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? groupType { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? groupCheckType { get; set; }
        
        /// <remarks/>
        public string groupRemark { get; set; }
        
        /// <remarks/>
        public string groupNotice { get; set; }
        
        /// <remarks/>
        public string userName { get; set; }
        
        /// <remarks/>
        public int userType { get; set; }
    }
}
