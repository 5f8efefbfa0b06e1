// Stand-in for the school platform (stubs/server): the ASMX web services the client calls, SOAP
// document/literal in the namespace http://tempuri.org/, with the element names of the client's
// proxies (WebServiceManage). Each .asmx file under www/ names one class here.
using System;
using System.Data;
using System.IO;
using System.Web.Services;
using System.Xml.Serialization;

namespace Platform
{
    /// <summary>baseservice/GgsRoutingService.asmx: the cities and their servers.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class GgsRoutingService : WebService
    {
        [WebMethod]
        public DataSet GetRoutingList()
        {
            // Each column value has {BaseUrl} replaced by the scheme, host and port this request
            // arrived on. In this stub, every server in the routing list therefore points back at
            // this one host rather than at separate servers.
            string baseUrl = Context.Request.Url.GetLeftPart(UriPartial.Authority);
            var ds = new DataSet("Routing");
            lock (Store.Sync)
                ds.Tables.Add(Store.T("city").Copy());
            foreach (DataRow row in ds.Tables[0].Rows)
                foreach (DataColumn c in ds.Tables[0].Columns)
                    row[c] = row[c].ToString().Replace("{BaseUrl}", baseUrl);
            ds.AcceptChanges();
            return ds;
        }
    }

    public class PagerModel
    {
        public int Count;
        public int cindex;
        public DataSet MDataSet;
    }

    /// <summary>baseservice/GgsSkin.asmx: the skins a page at a time; pageindex counts from 1.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class GgsSkin : WebService
    {
        [WebMethod]
        public PagerModel GetSkinByPage(int pagesize, int pageindex)
        {
            string baseUrl = Context.Request.Url.GetLeftPart(UriPartial.Authority);
            var table = new DataTable("Skin");
            foreach (string c in new[] { "id", "title", "version", "smallImg", "bigImg" })
                table.Columns.Add(c);
            DataTable skins = Store.T("skin");
            lock (Store.Sync)
                for (int i = (pageindex - 1) * pagesize; i >= 0 && i < skins.Rows.Count && i < pageindex * pagesize; i++)
                {
                    string id = skins.Rows[i]["id"].ToString();
                    table.Rows.Add(id, skins.Rows[i]["title"], skins.Rows[i]["version"],
                        baseUrl + "/baseservice/skin/" + id + "_small.png", baseUrl + "/baseservice/skin/" + id + "_big.png");
                }
            var ds = new DataSet("Skins");
            ds.Tables.Add(table);
            return new PagerModel { Count = skins.Rows.Count, cindex = pageindex, MDataSet = ds };
        }
    }

    public class ChatRoster
    {
        public string uCityCode, uUserCode, fCityCode, fAreaCode, fSchoolCode, fSchoolName, fUserCode, fUserName;
        public int fUserType, fState;
        public string Ext1;
    }

    /// <summary>baseservice/GgsRosterService.asmx: friend requests.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class GgsRosterService : WebService
    {
        [WebMethod]
        public bool Exists(string uCityCode, string uUserCode, string fCityCode, string fUserCode, int userType)
        {
            lock (Store.Sync)
                return Store.T("subscription").Select(string.Format("uCityCode={0} AND uUserCode={1} AND fCityCode={2} AND fUserCode={3} AND fUserType={4}",
                    Store.Q(uCityCode), Store.Q(uUserCode), Store.Q(fCityCode), Store.Q(fUserCode), Store.Q(userType.ToString()))).Length > 0;
        }

        [WebMethod]
        public int SubscribeRoster(ChatRoster roster)
        {
            if (Exists(roster.uCityCode, roster.uUserCode, roster.fCityCode, roster.fUserCode, roster.fUserType))
                return 0;
            lock (Store.Sync)
                Store.T("subscription").Rows.Add(roster.uCityCode, roster.uUserCode, roster.fCityCode, roster.fAreaCode, roster.fSchoolCode,
                    roster.fSchoolName, roster.fUserCode, roster.fUserName, roster.fUserType, roster.fState, roster.Ext1);
            return 1;
        }
    }

    public class ChatUserGroup
    {
        public string groupKey, groupName;
        [XmlElement(IsNullable = true)] public int? groupType;
        [XmlElement(IsNullable = true)] public int? groupCheckType;
        public string groupRemark, groupNotice, userName;
        public int userType;
    }

    /// <summary>baseservice/GgsGroupService.asmx: the user chat rooms (the rooms of OpenApiChatRoom) and their members.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class GgsGroupService : WebService
    {
        [WebMethod]
        public DataSet GetGroupMembers(string groupKey)
        {
            var table = new DataTable("Members");
            foreach (string c in new[] { "id", "userType", "userCode", "userCity", "userName", "userGroupRole", "userCheckType", "userSex", "userSchoolName" })
                table.Columns.Add(c);
            lock (Store.Sync)
                foreach (DataRow m in Store.T("roommember").Select("roomKey=" + Store.Q(groupKey)))
                {
                    DataRow u = Store.User(m["openid"].ToString());
                    if (u == null)
                        continue;
                    table.Rows.Add(Store.T("user").Rows.IndexOf(u) + 1, Store.GroupUserType(u), Store.Code(u), Store.LocalCity(), u["RealName"],
                        m["isManager"].ToString() == "true" ? 1 : 3, m["checkType"], u["Gender"], Store.SchoolName(u["School"].ToString()));
                }
            var ds = new DataSet("Group");
            ds.Tables.Add(table);
            return ds;
        }

        [WebMethod]
        public ChatUserGroup GetChatUserGroupModel(string groupKey)
        {
            lock (Store.Sync)
            {
                DataRow room = Store.First("room", "roomKey=" + Store.Q(groupKey));
                if (room == null)
                    return null;
                DataRow creator = Store.User(room["createdUserOpenId"].ToString());
                return new ChatUserGroup
                {
                    groupKey = groupKey,
                    groupName = room["roomTitle"].ToString(),
                    groupType = Http.Int(room["roomType"]),
                    groupCheckType = Http.Int(room["roomRole"]),
                    groupRemark = room["roomIntroduction"].ToString(),
                    groupNotice = room["roomNotice"].ToString(),
                    userName = creator == null ? "" : creator["RealName"].ToString(),
                    userType = creator == null ? 0 : int.Parse(Store.GroupUserType(creator)),
                };
            }
        }

        [WebMethod]
        public bool UpdateChatUserGroup(ChatUserGroup model)
        {
            lock (Store.Sync)
            {
                DataRow room = Store.First("room", "roomKey=" + Store.Q(model.groupKey));
                if (room == null)
                    return false;
                room["roomTitle"] = model.groupName;
                room["roomType"] = model.groupType;
                room["roomRole"] = model.groupCheckType;
                room["roomIntroduction"] = model.groupRemark;
                room["roomNotice"] = model.groupNotice;
                return true;
            }
        }

        [WebMethod]
        public bool ChangeGroupMsgCheckType(string groupKey, string cityCode, string userCode, int userType, int msgCheckType)
        {
            lock (Store.Sync)
            {
                DataRow m = Member(groupKey, userCode, userType);
                if (m == null)
                    return false;
                m["checkType"] = msgCheckType;
                return true;
            }
        }

        [WebMethod]
        public bool DeleteGroupMember(string groupKey, string cityCode, string userCode, int userType)
        {
            lock (Store.Sync)
            {
                DataRow m = Member(groupKey, userCode, userType);
                if (m == null)
                    return false;
                m.Table.Rows.Remove(m);
                return true;
            }
        }

        static DataRow Member(string groupKey, string userCode, int userType)
        {
            DataRow u = Store.UserByCode(userCode, userType);
            return u == null ? null : Store.Member(groupKey, u["openid"].ToString());
        }
    }

    /// <summary>EipWebServie/PU.asmx: keeps an uploaded chat picture; the path returned is served under the same folder.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class PU : WebService
    {
        [WebMethod]
        public string UploadFile(byte[] data, string ext)
        {
            string name = Guid.NewGuid().ToString("N") + Path.GetExtension("x" + ext);
            File.WriteAllBytes(Path.Combine(Store.Files, name), data);
            return "/upload/" + name;
        }
    }

    public class BaseChat_User
    {
        public string XM;
        public int systemicon;
        public string signature;
    }

    /// <summary>EipWebServie/UService.asmx: user details and signatures, by openid or user code.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class UService : WebService
    {
        [WebMethod]
        public bool UpdateUserSignature(string userOrgCode, string signature, int userType)
        {
            lock (Store.Sync)
            {
                DataRow u = Store.UserByCode(userOrgCode, userType);
                if (u == null)
                    return false;
                u["Signature"] = signature;
                return true;
            }
        }

        [WebMethod]
        public BaseChat_User[] GetUserModel(string[] userCodes, int userType)
        {
            var result = new BaseChat_User[userCodes == null ? 0 : userCodes.Length];
            lock (Store.Sync)
                for (int i = 0; i < result.Length; i++)
                {
                    DataRow u = Store.UserByCode(userCodes[i], userType);
                    if (u != null)
                        result[i] = new BaseChat_User { XM = u["RealName"].ToString(), systemicon = Http.Int(u["FaceType"]) ?? 0, signature = u["Signature"].ToString() };
                }
            return result;
        }
    }

    public class SchoolGroupUser
    {
        public string Teachercode;
    }

    /// <summary>EipWebServie/SchoolGroup.asmx: the teachers of a school group.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class SchoolGroup : WebService
    {
        [WebMethod]
        public SchoolGroupUser[] GetSchoolGroupsUsers(int groupClassId)
        {
            lock (Store.Sync)
            {
                DataRow group = Store.First("schoolgroup", "id=" + Store.Q(groupClassId.ToString()));
                if (group == null)
                    return new SchoolGroupUser[0];
                return Array.ConvertAll(group["teachers"].ToString().Split(' '), openid => new SchoolGroupUser { Teachercode = openid.Substring(1) });
            }
        }
    }

    /// <summary>BaseWebService/LoginService.asmx on the login server: a menu session for a user name and password.</summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class MainLoginService : WebService
    {
        [WebMethod]
        public string GetIndexLoginKey(string userName, string pwd)
        {
            lock (Store.Sync)
            {
                DataRow u = Store.First("user", "login=" + Store.Q(userName));
                return u != null && u["password"].ToString() == pwd ? Store.NewToken(u["openid"].ToString()) : "";
            }
        }
    }
}
