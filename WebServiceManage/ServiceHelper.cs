/*
 * Lazily builds and caches one client per remote .asmx endpoint in static fields, exposed through
 * static properties. Each getter creates its client on first access, sets its Url by joining a
 * base address read from ServerConfigModel with a fixed path, and attaches the single
 * CookieContainer returned by SingleCookie. As a result, every client built by these getters
 * shares one cookie store. InitServices clears only some of the cached clients, so the next access
 * rebuilds those from the base addresses ServerConfigModel holds at that moment. Nothing here
 * locks, so two threads touching a property for the first time at once can each create a client,
 * and the last write wins.
 */
using Configtion;
using System.Net;

namespace WebServiceManage
{
    public class ServiceHelper
    {
        /// <summary>
        /// Each field caches one client. Null means it has not been built yet, or that InitServices
        /// or a setter has cleared it, and the matching property getter fills it on the next read.
        /// </summary>
        private static WebServiceManage.ClassDiaryServices.ClassDiaryServices classDiaryServices;

        private static WebServiceManage.MainLoginService.LoginService mainLoginService;

        private static WebServiceManage.LoginService.LoginService loginService;

        private static WebServiceManage.UserIntegralService.UserIntegralService userIntegralService;

        private static WebServiceManage.PU.PU puService;

        private static WebServiceManage.UService.UService uService;

        private static WebServiceManage.ProductService.ProductService productService;

        private static WebServiceManage.GgsRoutingService.GgsRoutingService ggsRoutingService;

        private static WebServiceManage.GgsBaseService.GgsBaseService ggsBaseService;

        private static WebServiceManage.GgsRosterService.GgsRosterService ggsRosterService;

        private static WebServiceManage.GgsSkin.GgsSkin ggsSkin;

        //学校服务
        private static WebServiceManage.SchoolBaseService.SchoolBaseService schoolBaseService;
        private static WebServiceManage.StudentsService.StudentsService studentsService;
        private static WebServiceManage.TeachersService.TeachersService teachersService;

        /// <summary>
        /// Neither InitServices nor anything else in this class resets this field or schoolGroup.
        /// Once built, both keep the Url they were given.
        /// </summary>
        private static WebServiceManage.GgsGroupService.GgsGroupService ggsGroupService;
        private static WebServiceManage.SchoolGroup.SchoolGroup schoolGroup;

        //初始化
        public static void InitServices()
        {
            // Clearing these eight fields forces their getters to rebuild them with current
            // ServerConfigModel addresses. The other cached clients are left as they are, and so
            // is the shared CookieContainer, so rebuilt clients still see cookies gathered before
            // the reset.
            ServiceHelper.classDiaryServices = null;
            ServiceHelper.mainLoginService = null;
            ServiceHelper.loginService = null;
            ServiceHelper.userIntegralService = null;
            ServiceHelper.puService = null;
            ServiceHelper.uService = null;
            ServiceHelper.studentsService = null;
            ServiceHelper.teachersService = null;
        }

        /// <summary>
        /// 圈圈服务
        /// </summary>
        public static WebServiceManage.ClassDiaryServices.ClassDiaryServices ClassDiaryServices
        {
            get
            {
                // Lazy creation: the first read builds and configures the client, and every later
                // read returns the same instance until the field is cleared.
                if (ServiceHelper.classDiaryServices == null)
                {
                    ServiceHelper.classDiaryServices = new WebServiceManage.ClassDiaryServices.ClassDiaryServices();
                    // The path is appended to the base as given, with no separator handling. A
                    // base of B gives B + "/ClassDiaryServices.asmx".
                    ServiceHelper.classDiaryServices.Url = ServerConfigModel.GGSWebService + "/ClassDiaryServices.asmx";
                    // Because all clients get the same container, cookies that any client receives
                    // in a response are sent by the other clients on later requests to matching
                    // domains.
                    ServiceHelper.classDiaryServices.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.classDiaryServices;
            }
        }

        /// <summary>
        /// 基础登录服务
        /// </summary>
        public static WebServiceManage.MainLoginService.LoginService MainLoginService
        {
            get
            {
                if (ServiceHelper.mainLoginService == null)
                {
                    ServiceHelper.mainLoginService = new WebServiceManage.MainLoginService.LoginService();
                    // This client takes its base from LoginServerUrl and adds a "/BaseWebService"
                    // segment. The LoginService property below uses EipServiceUrl instead, so the
                    // two login clients can point at different hosts.
                    ServiceHelper.mainLoginService.Url = ServerConfigModel.LoginServerUrl + "/BaseWebService/LoginService.asmx";
                    ServiceHelper.mainLoginService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.mainLoginService;
            }
        }

        /// <summary>
        /// 登录识别服务
        /// </summary>
        public static WebServiceManage.LoginService.LoginService LoginService
        {
            get
            {
                if (ServiceHelper.loginService == null)
                {
                    ServiceHelper.loginService = new WebServiceManage.LoginService.LoginService();
                    // Like the other EipServiceUrl clients, this one is cleared by InitServices
                    // and picks up a changed EipServiceUrl on its next read.
                    ServiceHelper.loginService.Url = ServerConfigModel.EipServiceUrl + "/LoginService.asmx";
                    ServiceHelper.loginService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.loginService;
            }
            // Lets a caller substitute its own client, which then is not given this getter's Url
            // or cookie setup. Assigning null makes the next read build a fresh default client.
            set { loginService = value; }
        }

        /// <summary>
        /// 积分服务
        /// </summary>
        public static WebServiceManage.UserIntegralService.UserIntegralService UserIntegralService
        {
            get
            {
                if (ServiceHelper.userIntegralService == null)
                {
                    ServiceHelper.userIntegralService = new WebServiceManage.UserIntegralService.UserIntegralService();
                    ServiceHelper.userIntegralService.Url = ServerConfigModel.EipServiceUrl + "/UserIntegralService.asmx";
                    ServiceHelper.userIntegralService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.userIntegralService;
            }
        }

        /// <summary>
        /// 导航菜单
        /// </summary>
        public static WebServiceManage.PU.PU PuService
        {
            get
            {
                if (ServiceHelper.puService == null)
                {
                    ServiceHelper.puService = new WebServiceManage.PU.PU();
                    // The path is built as EipServiceUrl + "/PU.asmx".
                    ServiceHelper.puService.Url = ServerConfigModel.EipServiceUrl + "/PU.asmx";
                    ServiceHelper.puService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.puService;
            }
        }

        /// <summary>
        /// 用户服务
        /// </summary>
        public static WebServiceManage.UService.UService UService
        {
            get
            {
                if (ServiceHelper.uService == null)
                {
                    ServiceHelper.uService = new WebServiceManage.UService.UService();
                    // The path is built as EipServiceUrl + "/UService.asmx". This client is one of
                    // those InitServices clears.
                    ServiceHelper.uService.Url = ServerConfigModel.EipServiceUrl + "/UService.asmx";
                    ServiceHelper.uService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.uService;
            }
        }

        /// <summary>
        /// This property has no setter, and InitServices does not clear it. The client therefore
        /// keeps the LoginServerUrl it saw on first read.
        /// </summary>
        public static WebServiceManage.ProductService.ProductService ProductService
        {
            get
            {
                if (ServiceHelper.productService == null)
                {
                    ServiceHelper.productService = new WebServiceManage.ProductService.ProductService();
                    // This path sits under "/WebOrderingService" on the LoginServerUrl host, not
                    // under "/BaseWebService" as MainLoginService does.
                    ServiceHelper.productService.Url = ServerConfigModel.LoginServerUrl + "/WebOrderingService/ProductService.asmx";
                    ServiceHelper.productService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.productService;

            }
        }

        /// <summary>
        /// 路由服务 
        /// </summary>
        public static WebServiceManage.GgsRoutingService.GgsRoutingService GgsRoutingService
        {
            get
            {
                if (ServiceHelper.ggsRoutingService == null)
                {
                    ServiceHelper.ggsRoutingService = new WebServiceManage.GgsRoutingService.GgsRoutingService();
                    // GgsRoutingService, GgsBaseService, GgsRosterService, GgsSkin and
                    // GgsGroupService all share the GgsRoutingServiceUrl base and differ only in
                    // the .asmx file name.
                    ServiceHelper.ggsRoutingService.Url = ServerConfigModel.GgsRoutingServiceUrl + "/GgsRoutingService.asmx";
                    ServiceHelper.ggsRoutingService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.ggsRoutingService;
            }
        }

        /// <summary>
        /// 基础服务
        /// </summary>
        public static WebServiceManage.GgsBaseService.GgsBaseService GgsBaseService
        {
            get
            {
                if (ServiceHelper.ggsBaseService == null)
                {
                    ServiceHelper.ggsBaseService = new WebServiceManage.GgsBaseService.GgsBaseService();
                    // The base is GgsRoutingServiceUrl, not a separate base-service address.
                    ServiceHelper.ggsBaseService.Url = ServerConfigModel.GgsRoutingServiceUrl + "/GgsBaseService.asmx";
                    ServiceHelper.ggsBaseService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.ggsBaseService;
            }
        }

        /// <summary>
        /// 排班服务
        /// </summary>
        public static WebServiceManage.GgsRosterService.GgsRosterService GgsRosterService
        {
            get
            {
                if (ServiceHelper.ggsRosterService == null)
                {
                    ServiceHelper.ggsRosterService = new WebServiceManage.GgsRosterService.GgsRosterService();
                    // The path is GgsRoutingServiceUrl + "/GgsRosterService.asmx". Like the other
                    // Ggs clients, it survives InitServices.
                    ServiceHelper.ggsRosterService.Url = ServerConfigModel.GgsRoutingServiceUrl + "/GgsRosterService.asmx";
                    ServiceHelper.ggsRosterService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.ggsRosterService;
            }
        }

        /// <summary>
        /// 皮肤服务
        /// </summary>
        public static WebServiceManage.GgsSkin.GgsSkin GgsSkin
        {
            get
            {
                if (ServiceHelper.ggsSkin == null)
                {
                    ServiceHelper.ggsSkin = new WebServiceManage.GgsSkin.GgsSkin();
                    // The path is GgsRoutingServiceUrl + "/GgsSkin.asmx".
                    ServiceHelper.ggsSkin.Url = ServerConfigModel.GgsRoutingServiceUrl + "/GgsSkin.asmx";
                    ServiceHelper.ggsSkin.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ServiceHelper.ggsSkin;
            }
        }

        /// <summary>
        /// This is a plain pass-through with no lazy creation. It returns null until a caller
        /// assigns a client, and it then returns that client exactly as configured by the caller.
        /// </summary>
        public static WebServiceManage.SchoolBaseService.SchoolBaseService SchoolBaseService
        {
            get { return schoolBaseService; }
            set { schoolBaseService = value; }
        }

        /// <summary>
        /// 关系服务
        /// </summary>
        public static WebServiceManage.StudentsService.StudentsService StudentsService
        {
            get
            {
                if (studentsService == null)
                {
                    // This is rebuilt after InitServices, since that method nulls studentsService.
                    studentsService = new WebServiceManage.StudentsService.StudentsService();
                    studentsService.Url = ServerConfigModel.EipServiceUrl + "/StudentsService.asmx";
                    studentsService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return studentsService;
            }
            // Assigning null here has the same effect as InitServices for this one client.
            set { studentsService = value; }
        }

        /// <summary>
        /// 教师服务
        /// </summary>
        public static WebServiceManage.TeachersService.TeachersService TeachersService
        {
            get
            {
                if (teachersService == null)
                {
                    teachersService = new WebServiceManage.TeachersService.TeachersService();
                    // The path is EipServiceUrl + "/TeachersService.asmx".
                    teachersService.Url = ServerConfigModel.EipServiceUrl + "/TeachersService.asmx";
                    teachersService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return teachersService;
            }
            // A client assigned here bypasses the Url and cookie setup in the getter.
            set { teachersService = value; }
        }

        /// <summary>
        /// 分组接口
        /// </summary>
        public static WebServiceManage.GgsGroupService.GgsGroupService GgsGroupService
        {
            get
            {
                if (ggsGroupService == null)
                {
                    ggsGroupService = new WebServiceManage.GgsGroupService.GgsGroupService();
                    ggsGroupService.Url = ServerConfigModel.GgsRoutingServiceUrl + "/GgsGroupService.asmx";
                    ggsGroupService.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return ggsGroupService;
            }
            // A replacement client set here is kept until another assignment, because InitServices
            // does not touch this field.
            set { ggsGroupService = value; }
        }

        /// <summary>
        /// This client uses EipServiceUrl like the clients InitServices clears, but it is not reset
        /// with them and has no setter. A changed EipServiceUrl never reaches it once it has been
        /// built.
        /// </summary>
        public static WebServiceManage.SchoolGroup.SchoolGroup SchoolGroup
        {
            get
            {
                if (schoolGroup == null)
                {
                    schoolGroup = new WebServiceManage.SchoolGroup.SchoolGroup();
                    schoolGroup.Url = ServerConfigModel.EipServiceUrl + "/SchoolGroup.asmx";
                    schoolGroup.CookieContainer = SingleCookie.GetSingleCookie();
                }
                return schoolGroup;
            }
        }
    }

    /// <summary>
    /// cookie
    /// </summary>
    public class SingleCookie
    {
        /// <summary>
        /// This is the single process-wide cookie store handed to every client built in
        /// ServiceHelper. Nothing in this class replaces or clears it after creation.
        /// </summary>
        private static CookieContainer singleCookie = null;

        /// <summary>
        /// Creates the container on first call and returns that same instance on every call after
        /// it. This is what lets separately built clients share cookies. The check is
        /// unsynchronized, so simultaneous first calls could create separate containers.
        /// </summary>
        public static CookieContainer GetSingleCookie()
        {
            if (singleCookie == null)
            { 
                singleCookie = new CookieContainer();
            }
            return singleCookie;
        }
    }
}
