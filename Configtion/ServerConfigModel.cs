/*
 * Holds the server endpoints as public static mutable strings, so any code can repoint them at run
 * time. Chat_Server and Chat_SchoolGroupServer are bare host names without a scheme, the other set
 * values are full URLs, and SpaceUrl starts empty.
 */
namespace Configtion
{
    public class ServerConfigModel
    {
        public static string GgsWebUrl = @"http://campus.example/ez/GGS";
        public static string LoginServerUrl = @"http://www.campus.example:808";
        public static string EipServiceUrl = @"http://www.campus.example:808/EipWebServie";
        public static string GGSWebService = @"http://www.campus.example:808/GgsWebService";
        public static string Chat_Server = @"fire.campus.example";//聊天服务器
        public static string Chat_SchoolGroupServer = @"schools.fire.campus.example";
        public static string ChatImageServerPath = @"http://www.campus.example:808/EipWebServie";
        public static string GgsRoutingServiceUrl = @"http://www.campus.example/baseservice";
        public static string SpaceUrl = string.Empty;
        public static string ReChargeUrl = @"http://www.pay.example/hspay/UsersPay.aspx";
       
    }
}
