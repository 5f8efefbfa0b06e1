/*
 * Client proxy for one synchronous SOAP operation that takes a group class id and returns that
 * group's users. Each user is deserialized into an object that carries only a teacher code.
 */
namespace WebServiceManage.SchoolGroup {
    
    /// <summary>
    /// 校园通知组服务 (EipWebServie/SchoolGroup.asmx): the teachers of a school group.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SchoolGroupSoap", Namespace="http://tempuri.org/")]
    public class SchoolGroup : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SchoolGroup() {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSchoolGroupsUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SchoolGroupUser[] GetSchoolGroupsUsers(int groupClassId) {
            // groupClassId is the only element of the wrapped request. Invoke blocks the calling
            // thread until the reply arrives, and a SOAP fault surfaces as a thrown exception
            // rather than as an empty result.
            object[] results = this.Invoke("GetSchoolGroupsUsers", new object[] {groupClassId});
            // The XML serializer builds this array from the repeated SchoolGroupUser elements of
            // the response, keeping their order.
            return ((SchoolGroupUser[])(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SchoolGroupUser {
        
        /// <remarks/>
        public string Teachercode { get; set; }
    }
}
