namespace WebServiceManage.LoginService {
    
    /// <summary>
    /// 登录识别服务 (EipWebServie/LoginService.asmx). No method of it is called; its data types are in Reference.cs, UsersAndPowers.cs and LoginService.cs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LoginServiceSoap", Namespace="http://tempuri.org/")]
    public class LoginService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public LoginService() {
        }
    }

    /// <summary>
    /// Type of a signed-in user, numbered as UserLoginInfo.GetUserRoleName reads it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum UserType {
        
        /// <remarks/>
        Parent = 1,
        
        /// <remarks/>
        Teacher = 2,
    }
}
